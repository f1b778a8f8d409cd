/*
 * Builds the message 2.5 logout (provisional login instruction) request from the application's
 * ReqUserLogout. A single static call uses a one-row table.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// ログアウト(仮ログイン指示)(メッセージ2.5) - パラメーター変換用クラスです。
    /// </summary>
    internal class UserLogoutParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private UserLogoutParameter()
        {
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - ログアウト(仮ログイン指示)</param>
        /// <returns>送信メッセージ - ログアウト(仮ログイン指示)</returns>
        public static AppReqExtUserLogout ToReqMessage(ReqUserLogout input)
        {
            // Only ApplicationRegistration is named, so no other ReqUserLogout member is passed on
            // through this table.
            string[,] ParameterTable = {
                                           { "AppReqExtUserLogout.ApplicationRegistration", "ReqUserLogout.ApplicationRegistration" }
                                       };

            AppReqExtUserLogout output = new AppReqExtUserLogout();
            // The flag is true because the first-column type, AppReqExtUserLogout, is the new
            // output.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
