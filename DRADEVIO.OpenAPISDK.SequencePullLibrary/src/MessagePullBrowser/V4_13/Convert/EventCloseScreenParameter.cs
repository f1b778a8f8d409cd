/*
 * Maps the close-screen request and response between the 4.13 message library and the SDK. The
 * request travels device to SDK through ToReqSdkIF, and the reply travels SDK to device through
 * ToResMessage. Each direction creates a new output object and fills it by handing
 * CopyValue.CopyTo a table of matching property names.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class EventCloseScreenParameter
  {
    public EventCloseScreenParameter()
    {
    }

    //----------------------------------------
    // DevReqExtCloseScreenをReqCloseScreenへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
    {
      // Six rows, input type first. PrintSetting and Screen are carried along with the
      // registration, device, user and session entries.
      string[,] copyFrom =
      {
        {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
        {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
        {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
        {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
        {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
        {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}
      };
      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();

      // False, since the input is named in the left column.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResCloseScreenをDevResExtCloseScreenへ変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
    {
      // Output-first table: DevResExtCloseScreen on the left, ResCloseScreen on the right. Only
      // Result and DisplayError are mapped.
      string[,] copyFrom =
      {
        {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
        {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
      };
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

      // True, in line with the swapped column order of this table.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
