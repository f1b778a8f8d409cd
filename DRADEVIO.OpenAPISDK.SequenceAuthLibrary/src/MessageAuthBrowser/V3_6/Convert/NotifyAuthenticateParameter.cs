/*
 * Builds the message browser 3.6 user-authentication request from the application's
 * ReqNotifyAuthenticate. It uses one static method whose nine-row table is passed to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// ユーザー認証(メッセージブラウザ3.6) - パラメータ変換用クラスです。
    /// </summary>
    internal class NotifyAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private NotifyAuthenticateParameter()
        {
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - ユーザー認証</param>
        /// <returns>送信メッセージ - ユーザー認証</returns>
        public static AppReqExtNotifyAuthenticate ToReqMessage(ReqNotifyAuthenticate input)
        {
            // Each row pairs an AppReqExtNotifyAuthenticate member with the ReqNotifyAuthenticate
            // member of the same name. Members not listed here are not named to CopyTo.
            string[,] ParameterTable = {
                                           { "AppReqExtNotifyAuthenticate.ApplicationRegistration", "ReqNotifyAuthenticate.ApplicationRegistration" },
                                           { "AppReqExtNotifyAuthenticate.AuthenticationDevice", "ReqNotifyAuthenticate.AuthenticationDevice" },
                                           { "AppReqExtNotifyAuthenticate.ConfirmConnectType", "ReqNotifyAuthenticate.ConfirmConnectType" },
                                           { "AppReqExtNotifyAuthenticate.AuthenticationState", "ReqNotifyAuthenticate.AuthenticationState" },
                                           { "AppReqExtNotifyAuthenticate.User", "ReqNotifyAuthenticate.User" },
                                           { "AppReqExtNotifyAuthenticate.Track", "ReqNotifyAuthenticate.Track" },
                                           { "AppReqExtNotifyAuthenticate.Message", "ReqNotifyAuthenticate.Message" },
                                           { "AppReqExtNotifyAuthenticate.UserInformation", "ReqNotifyAuthenticate.UserInformation" },
                                           { "AppReqExtNotifyAuthenticate.AnyParameterList", "ReqNotifyAuthenticate.AnyParameterList" }
                                       };

            AppReqExtNotifyAuthenticate output = new AppReqExtNotifyAuthenticate();
            // The flag is true because the first-column type, AppReqExtNotifyAuthenticate, is the
            // one being filled.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
