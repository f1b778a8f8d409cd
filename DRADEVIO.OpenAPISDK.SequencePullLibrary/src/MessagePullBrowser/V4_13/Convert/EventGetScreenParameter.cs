/*
 * Translates the get-screen exchange between the 4.13 message library and the SDK. Requests go
 * device to SDK through ToReqSdkIF, and replies go SDK to device through ToResMessage. Each
 * creates a new output and fills it via CopyValue.CopyTo, driven by a table of matching property
 * names.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventGetScreenParameter
  {
    public EventGetScreenParameter()
    {
    }

    //----------------------------------------
    // DevReqExtGetScreenをReqGetScreenへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
    {
      // Six input-first rows; EventInfo is the entry specific to this request.
      string[,] copyFrom =
      {
        {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
        {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
        {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
        {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
        {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
        {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
      };

      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();

      // False, the flag used with an input-first table.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResGetScreenをDevResExtGetScreenへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
    {
      // Output-first table with Result and Screen. Screen appears on both the request and response
      // sides of this exchange.
      string[,] copyFrom =
      {
        {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
        {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

      // True, in step with the output-first columns.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
