/*
 * Copies a job-status report from the 4.13 message library into the SDK's RptJobStatus through
 * CopyValue.CopyTo. Only the device-to-SDK direction is shown, with no response conversion.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventJobStatusParameter
  {
    public EventJobStatusParameter()
    {
    }

    //----------------------------------------
    // DevRptExtJobStatusをRptJobStatusへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
    {
      // Five input-first rows; JobInformation is the report-specific entry.
      string[,] copyFrom =
      {
        {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
        {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
        {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
        {"DevRptExtJobStatus.User", "RptJobStatus.User"},
        {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();

      // False, as for the other conversions whose table lists the input type first.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }
  }
}
