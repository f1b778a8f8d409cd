/*
 * Converts the connect exchange between the 4.13 message library and the SDK, in both directions.
 * Each method creates its output, then hands a table of "Type.Property" pairs to CopyValue.CopyTo
 * together with input and output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventConnectParameter
  {
    public EventConnectParameter()
    {
    }

    //----------------------------------------
    // DevReqExtConnectをReqConnectへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
    {
      // Three rows, input type in the left column.
      string[,] copyFrom =
      {
        {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
        {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
        {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();

      // False, with the input named on the left.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResConnectをDevResExtConnectへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
    {
      // Output-first table. Session is mapped here on the response side, not in the connect
      // request above.
      string[,] copyFrom =
      {
        {"DevResExtConnect.Result", "ResConnect.Result"},
        {"DevResExtConnect.Session", "ResConnect.Session"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtConnectNS.DevResExtConnect();

      // True, matching the output-first column order.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
