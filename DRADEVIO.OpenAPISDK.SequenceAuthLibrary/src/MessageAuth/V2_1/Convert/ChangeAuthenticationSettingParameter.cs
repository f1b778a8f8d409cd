/*
 * Converts the change-authentication-setting request between the message-auth 2.1 type and the SDK
 * type, in both directions. Each method builds a table of property-name pairs, creates an empty
 * target object and passes the table, the input and the target to CopyValue.CopyTo. The flag is
 * false when the input is the message type and true when it is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// SDK-認証2.1.0.3/メッセージ認証2.1パラメータ変換
    /// </summary>
    internal class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// The constructor is private so the class cannot be instantiated; both converters are
        /// static.
        /// </summary>
        private ChangeAuthenticationSettingParameter() { }

        /// <summary>
        /// メッセージ認証IFのパラメータから認証SDKIFのパラメータへ変換
        /// ChangeAuthenticationSettingリクエスト時に変換
        /// </summary>
        /// <param name="input">AppReqExtChangeAuthenticationSetting</param>
        /// <returns>ReqChangeAuthenticationSetting</returns>
        public static ReqChangeAuthenticationSetting ToReqSdkIF(AppReqExtChangeAuthenticationSetting input)
        {
            // There is one row for each copied property. The left column names the message-side
            // type and the right column the SDK-side type. The reverse method below keeps the same
            // column order.
            string[,] propertyPair = {
                { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation"   , "ReqChangeAuthenticationSetting.AuthenticationInformation"    }, 
            };
            ReqChangeAuthenticationSetting output = new ReqChangeAuthenticationSetting();
            new CopyValue().CopyTo(false, propertyPair, input, output);
            return output;
        }

        /// <summary>
        /// 認証SDKIFのパラメータからメッセージ認証IFのパラメータへ変換
        /// ChangeAuthenticationSettingリクエスト時に変換
        /// </summary>
        /// <param name="input">ReqChangeAuthenticationSetting</param>
        /// <returns>AppReqExtChangeAuthenticationSetting</returns>
        public static AppReqExtChangeAuthenticationSetting ToReqMessage(ReqChangeAuthenticationSetting input)
        {
            string[,] propertyPair = {
                { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation"   , "ReqChangeAuthenticationSetting.AuthenticationInformation"    }, 
            };
            AppReqExtChangeAuthenticationSetting output = new AppReqExtChangeAuthenticationSetting();
            // This passes true where ToReqSdkIF passes false, because the input is now the type in
            // the right-hand column while the table order stays the same.
            new CopyValue().CopyTo(true, propertyPair, input, output);
            return output;
        }
    }
}
