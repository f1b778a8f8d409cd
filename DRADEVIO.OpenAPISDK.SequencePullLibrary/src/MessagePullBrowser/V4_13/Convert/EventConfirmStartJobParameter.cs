/*
 * Moves the confirm-start-job exchange between the 4.13 message library and the SDK. ToReqSdkIF
 * turns the device's request into ReqConfirmStartJob. ToResMessage turns the SDK's answer into the
 * device response. Each builds a new output and fills it by passing a property-name table, the
 * input and the output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventConfirmStartJobParameter
  {
    public EventConfirmStartJobParameter()
    {
    }

    //----------------------------------------
    // DevReqExtConfirmStartJobをReqConfirmStartJobへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
    {
      // Four rows, input first: registration, device, user and session are the only request
      // properties mapped.
      string[,] copyFrom =
      {
        {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
        {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
        {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
        {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

      // False, the flag this folder uses with input-first tables.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResConfirmStartJobをDevResExtConfirmStartJobへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
    {
      // The left column names the output DevResExtConfirmStartJob and the right the SDK input.
      // Result and DisplayError are the two entries.
      string[,] copyFrom =
      {
        {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
        {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

      // True, paired with the output-first layout above.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
