/*
 * Converts the authenticate event in both directions between the 3.5 message library and the SDK.
 * ToReqSdkIF turns the device's request into the SDK's ReqAuthenticate, and ToResMessage turns the
 * SDK's ResAuthenticate back into the device response. Both methods build a table of property-name
 * pairs, create an empty target and pass both to CopyValue.CopyTo. They differ only in which type
 * is the input and in the boolean flag they pass.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtAuthenticate→ReqAuthenticate 変換とResAuthenticate→DevResExtAuthenticate変換
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// DevReqExtAuthenticate→ReqAuthenticateに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate
            ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Eleven rows, the most of any request table here, including CustomValue,
            // AnyParameterList and LoginInfo. The left column names the device request type and
            // the right the SDK type. Each row keeps the same property name on both sides; for
            // example, Session pairs with Session.
            String[,] copyArray =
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
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // False, because the input here is the message-library type.
            new CopyValue().CopyTo(false, copyArray, input, output);


            // The result is a new object owned by the caller.
            return output;
        }

        /// <summary>
        /// ResAuthenticate→DevResExtAuthenticateへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtAuthenticate
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // In this direction the left column still names the message-library type, which is now
            // the output, and the right column names the SDK input. The five rows cover Result,
            // User, Track, Message and UserInformation.
            String[,] copyArray =
            {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // True, where ToReqSdkIF passes false. Both calls use the same table layout, with the
            // message-library type first.
            new CopyValue().CopyTo(true, copyArray, input, output);


            return output;
        }
    }
}
