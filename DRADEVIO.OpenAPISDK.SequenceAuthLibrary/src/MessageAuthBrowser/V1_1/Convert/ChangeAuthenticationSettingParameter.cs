/*
 * Converts the change-authentication-setting request in both directions between the
 * application-side message type and the SDK request type, mapping only the authentication
 * information. Both methods use identical one-row tables and differ only in the flag passed to
 * CopyValue.CopyTo: false toward the SDK and true back to the application side. A new field
 * therefore belongs as a row in both tables.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// ExtChangeAuthenticationSettingパラメータブリッジ
    /// </summary>
    class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// The private constructor leaves only the static methods usable.
        /// </summary>
        private ChangeAuthenticationSettingParameter()
        { }

        /// <summary>
        /// SdkIF用メッセージ(要求)
        /// </summary>
        /// <param name="input">VBIF用メッセージ</param>
        /// <returns>SdkIF用メッセージ</returns>
        public static SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ToReqSdkIF(
            MessageAuthBrowser1_1Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            string[,] settings =
                {
                {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation","ReqChangeAuthenticationSetting.AuthenticationInformation"}
                };

            // output（SdkIF用メッセージ）オブジェクトを作成
            ReqChangeAuthenticationSetting output = new ReqChangeAuthenticationSetting();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // The source is the application-side request, the target is the SDK request, and the
            // flag is false.
            cp.CopyTo(false, settings, input, output);

            return output;
        }

        /// <summary>
        /// VBIF用メッセージ(要求)
        /// </summary>
        /// <param name="input">SdkIF用メッセージ</param>
        /// <returns>VBIF用メッセージ</returns>
        public static MessageAuthBrowser1_1Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ToReqMessage(
            SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            string[,] settings =
                {
                {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation","ReqChangeAuthenticationSetting.AuthenticationInformation"}
                };

            // output（VBIF用メッセージ）オブジェクトを作成
            AppReqExtChangeAuthenticationSetting output = new AppReqExtChangeAuthenticationSetting();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // This uses the same table as the method above. Here the source is the SDK request and
            // the flag is true, so the row stays the same and only the flag and the argument types
            // change.
            cp.CopyTo(true, settings, input, output);

            return output;
        }
    }
}
