/*
 * Maps the get-data exchange between the 4.13 message library and the SDK. ToReqSdkIF copies eight
 * request properties into a new ReqGetData. ToResMessage copies three reply properties into a new
 * DevResExtGetData. Both hand their string table, input and output to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventGetDataParameter
  {
    public EventGetDataParameter()
    {
    }

    //----------------------------------------
    // DevReqExtGetDataをReqGetDataへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
    {
      // Input-first rows. ControlValueList and ObtainCondition sit alongside the usual
      // registration, device, session, user, screen and language entries.
      string[,] copyFrom =
      {
        {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
        {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
        {"DevReqExtGetData.Session", "ReqGetData.Session"},
        {"DevReqExtGetData.User", "ReqGetData.User"},
        {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
        {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
        {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
        {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
      };

      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();

      // False, as with every input-first table in this folder.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResGetDataをDevResExtGetDataへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
    {
      // Left column names the output type DevResExtGetData; the right names the SDK input. Result,
      // Type and OptionalMessageData are mapped.
      string[,] copyFrom =
      {
        {"DevResExtGetData.Result", "ResGetData.Result"},
        {"DevResExtGetData.Type", "ResGetData.Type"},
        {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtGetDataNS.DevResExtGetData();

      // True, paired with the output-first table.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
