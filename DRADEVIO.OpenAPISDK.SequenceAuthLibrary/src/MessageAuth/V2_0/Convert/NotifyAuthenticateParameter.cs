/*
 * Builds a MessageAuth2_0Library notify-authenticate request from this library's IF request,
 * converting in that one direction only. The class cannot be instantiated, and its single static
 * method builds a table of nine member-path pairs on each call. It passes that table to
 * CopyValue.CopyTo to fill a new request object.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    class NotifyAuthenticateParameter
    {
        private NotifyAuthenticateParameter()
        {

        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate ToReqMessage(
            IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate input)
        {
            // パラメータ対応テーブル
            string[,] paramTable =
            {
                { "AppReqExtNotifyAuthenticate.ApplicationRegistration", "ReqNotifyAuthenticate.ApplicationRegistration" },
                { "AppReqExtNotifyAuthenticate.AuthenticationDevice", "ReqNotifyAuthenticate.AuthenticationDevice" },
                { "AppReqExtNotifyAuthenticate.ConfirmConnectType", "ReqNotifyAuthenticate.ConfirmConnectType" },
                { "AppReqExtNotifyAuthenticate.AuthenticationState", "ReqNotifyAuthenticate.AuthenticationState" },
                { "AppReqExtNotifyAuthenticate.User", "ReqNotifyAuthenticate.User" },
                { "AppReqExtNotifyAuthenticate.Track", "ReqNotifyAuthenticate.Track" },
                { "AppReqExtNotifyAuthenticate.Message", "ReqNotifyAuthenticate.Message" },
                { "AppReqExtNotifyAuthenticate.UserInformation", "ReqNotifyAuthenticate.UserInformation" },
                { "AppReqExtNotifyAuthenticate.AnyParameterList", "ReqNotifyAuthenticate.AnyParameterList" },
            };

            MessageAuth2_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate reqMessage =
                new MessageAuth2_0Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate();

            CopyValue value = new CopyValue();
            // The flag is true even though the output is a request. Across these converters, the
            // flag follows which side is the MessageAuth library type, not whether the message is
            // a request or a response.
            value.CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }
}
