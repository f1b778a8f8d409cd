/*
 * Turns the SDK's ReqNotifyAuthenticate into the AppReqExtNotifyAuthenticate message of this
 * library. It creates the empty message and copies nine members into it through CopyValue.CopyTo.
 * The private constructor means the class is used only through its static ToReqMessage.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// In/Out正規化
    /// 認証状態変更
    /// ユーザー認証・ログインボタン押下指示
    /// </summary>
    internal class NotifyAuthenticateParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private NotifyAuthenticateParameter()
        {
        }

        /// <summary>
        /// AppReqExtNotifyAuthenticateに変換
        /// </summary>
        /// <param name="input">認証状態変更ReqNotifyAuthenticate/ユーザー認証・ログインボタン押下指示ReqNofityLogin</param>
        /// <returns>AppReqExtNotifyAuthenticate</returns>
        public static MessageAuthBrowser1_1Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate
            ToReqMessage(SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate input) {
                // Nine rows, each mapping a member to the same-named member on the other type. The
                // message path comes first and the SDK path second. A member left out of this
                // table is not passed to CopyTo.
                string[,] paramTable = new string[,] {
                    {"AppReqExtNotifyAuthenticate.ApplicationRegistration","ReqNotifyAuthenticate.ApplicationRegistration"},
                    {"AppReqExtNotifyAuthenticate.AuthenticationDevice","ReqNotifyAuthenticate.AuthenticationDevice"},
                    {"AppReqExtNotifyAuthenticate.ConfirmConnectType","ReqNotifyAuthenticate.ConfirmConnectType"},
                    {"AppReqExtNotifyAuthenticate.AuthenticationState","ReqNotifyAuthenticate.AuthenticationState"},
                    {"AppReqExtNotifyAuthenticate.User","ReqNotifyAuthenticate.User"},
                    {"AppReqExtNotifyAuthenticate.Track","ReqNotifyAuthenticate.Track"},
                    {"AppReqExtNotifyAuthenticate.Message","ReqNotifyAuthenticate.Message"},
                    {"AppReqExtNotifyAuthenticate.UserInformation","ReqNotifyAuthenticate.UserInformation"},
                    {"AppReqExtNotifyAuthenticate.AnyParameterList","ReqNotifyAuthenticate.AnyParameterList"}
                };
                // The message starts fresh, so anything CopyTo leaves unset keeps the
                // constructor's default.
                MessageAuthBrowser1_1Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate output = 
                    new MessageAuthBrowser1_1Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate();

                // The flag is true because the input is the SDK-side request.
                new CopyValue().CopyTo(true, paramTable, input, output);
                return output;
            }
    }
}
