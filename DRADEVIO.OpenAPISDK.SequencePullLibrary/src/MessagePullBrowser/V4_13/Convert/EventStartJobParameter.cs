/*
 * Converts the start-job exchange between the 4.13 message library and the SDK. ToReqSdkIF copies
 * the device's request into ReqStartJob. ToResMessage copies the SDK's reply into
 * DevResExtStartJob. Each creates its output fresh and relies on CopyValue.CopyTo with a
 * property-name table.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventStartJobParameter
  {
    public EventStartJobParameter()
    {
    }

    //----------------------------------------
    // DevReqExtStartJobをReqStartJobへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
    {
      // Eight input-first rows. FileName, theSignedForm and Stream are mapped here, next to
      // PrintSetting and the common identity entries.
      string[,] copyFrom =
      {
        {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
        {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
        {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
        {"DevReqExtStartJob.User", "ReqStartJob.User"},
        {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
        {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
        {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
        {"DevReqExtStartJob.Stream", "ReqStartJob.Stream"}
      };

      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();

      // False, as with each input-first table.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResStartJobをDevResExtStartJobへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
    {
      // Output-first table; PrintObjectSetting is returned to the device along with Result.
      string[,] copyFrom =
      {
        {"DevResExtStartJob.Result", "ResStartJob.Result"},
        {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob();

      // True, paired with the output-first layout.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
