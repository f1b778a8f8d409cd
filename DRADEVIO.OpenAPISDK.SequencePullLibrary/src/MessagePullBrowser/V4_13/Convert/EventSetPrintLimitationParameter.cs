/*
 * Converts the set-print-limitation exchange between the 4.13 message library and the SDK.
 * ToReqSdkIF fills a new ReqSetPrintLimitation from the device request. ToResMessage fills a new
 * DevResExtSetPrintLimitation from the SDK reply. Both drive CopyValue.CopyTo with a table of
 * "Type.Property" pairs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventSetPrintLimitationParameter
  {
    public EventSetPrintLimitationParameter()
    {
    }

    //----------------------------------------
    // DevReqExtSetPrintLimitationをReqSetPrintLimitationへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
    {
      // Five input-first rows; PrintLimitation carries the request-specific data.
      string[,] copyFrom =
      {
        {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
        {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
        {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
        {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
        {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

      // False, used with the input-first layout.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResSetPrintLimitationをDevResExtSetPrintLimitationへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
    {
      // A single output-first row, so Result is the only value carried back to the device.
      string[,] copyFrom =
      {
        {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

      // True, matching the output-first column order.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
