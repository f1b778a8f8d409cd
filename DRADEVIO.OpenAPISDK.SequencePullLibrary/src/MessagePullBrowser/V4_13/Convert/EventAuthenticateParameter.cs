/*
 * Carries the authentication exchange across the boundary between the 4.13 message library and the
 * SDK. ToReqSdkIF copies the device's DevReqExtAuthenticate into a new ReqAuthenticate.
 * ToResMessage copies the SDK's ResAuthenticate back into a new DevResExtAuthenticate. Both
 * methods describe their mapping as "Type.Property" string pairs and hand the table, input and
 * output to CopyValue.CopyTo. They differ in which side the left column names and in the flag they
 * pass.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  /// <summary>
  /// Internal by default and used only through its static methods; the empty constructor is never
  /// needed by them.
  /// </summary>
  class EventAuthenticateParameter
  {
    public EventAuthenticateParameter()
    {
    }

    //----------------------------------------
    // DevReqExtAuthenticate→ReqAuthenticateへの変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
      DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
    {
      // Thirteen rows, with the request type on the left and ReqAuthenticate on the right. Each
      // row keeps the property name unchanged, including the lower-case theSignedForm.
      string[,] copyFrom =
      {
        {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
        {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
        {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
        {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
        {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
        {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
        {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
        {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
        {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
        {"DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo"},
        {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
        {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
        {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
      };

      var output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

      // False here, where the left column names the input.
      new CopyValue().CopyTo(false, copyFrom, input, output);
      return output;
    }

    //----------------------------------------
    // ResAuthenticate→DevResExtAuthenticateの変換
    //----------------------------------------
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(
      DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
    {
      // The column roles are swapped compared with the request table: the left now names the
      // output, DevResExtAuthenticate, and the right names the input, ResAuthenticate. There are
      // seven rows.
      string[,] copyFrom =
      {
        {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
        {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
        {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
        {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
        {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
        {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
        {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}
      };

      //パラメータの生成
      var output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

      // True, matching the output-first table above. Each ToResMessage in this folder pairs true
      // with a table laid out this way.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
