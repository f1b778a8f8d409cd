/*
 * Copies a close-screen notification from the 4.13 message library into the SDK's
 * RptNotifyCloseScreen through CopyValue.CopyTo. Like the job-status report, it has no response
 * conversion.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventNotifyCloseScreenParameter
  {
    public EventNotifyCloseScreenParameter()
    {
    }

    //----------------------------------------
    // DevRptExtNotifyCloseScreenをRptNotifyCloseScreenへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
    {
      // Four input-first rows. Unlike most requests here, Session is not among them; CloseInfo is
      // the notification-specific entry.
      string[,] copyFrom =
      {
        {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
        {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
        {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
        {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

      // False, with the input named in the left column.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }
  }
}
