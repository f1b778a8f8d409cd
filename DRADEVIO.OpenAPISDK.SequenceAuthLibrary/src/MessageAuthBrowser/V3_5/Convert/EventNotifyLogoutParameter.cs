/*
 * Converts the logout notification for message browser 3.5. ToReqSdkIF fills a ReqNotifyLogout
 * from the platform's DevReqExtNotifyLogout. ToResMessage fills a DevResExtNotifyLogout from the
 * application's ResNotifyLogout. The tables are local to each static call, and the private
 * constructor prevents instances.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// ログアウト通知(メッセージブラウザ3.5) - パラメーター変換用クラスです。
    /// </summary>
    internal class EventNotifyLogoutParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventNotifyLogoutParameter()
        {
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - ログアウト通知要求</param>
        /// <returns>業務アプリ向けインタフェース - ログアウト通知要求</returns>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // The request maps three members: ApplicationRegistration, DeviceInformation and User.
            string[,] ParameterTable = {
                                           { "DevReqExtNotifyLogout.ApplicationRegistration", "ReqNotifyLogout.ApplicationRegistration" },
                                           { "DevReqExtNotifyLogout.DeviceInformation", "ReqNotifyLogout.DeviceInformation" },
                                           { "DevReqExtNotifyLogout.User", "ReqNotifyLogout.User" }
                                       };

            ReqNotifyLogout output = new ReqNotifyLogout();
            // The flag is false because the message type named in the first column is read rather
            // than written.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→電子文書プラットフォームへの送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - ログアウト通知応答</param>
        /// <returns>送信メッセージ - ログアウト通知応答</returns>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // The reply maps only Result. Unlike the request, it has no User row.
            string[,] ParameterTable = {
                                           { "DevResExtNotifyLogout.Result", "ResNotifyLogout.Result" }
                                       };

            DevResExtNotifyLogout output = new DevResExtNotifyLogout();
            // The flag is true because the first-column type DevResExtNotifyLogout is being
            // filled.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
