/*
 * Converts change-authentication-setting requests in both directions between the browser 3.5
 * message library and the SDK, copying only AuthenticationInformation. Both methods build a fresh
 * destination and call CopyValue.CopyTo with the same path table. Only the flag differs: false
 * when the SDK request is filled from a device message, and true when a library message is filled
 * from the SDK request. The private constructor leaves only the static methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    class ChangeAuthenticationSettingParameter
    {
        private ChangeAuthenticationSettingParameter()
        {
        }

        ///<summary>
        ///AppReqExtChangeAuthenticationSetting.AuthenticationInformation->ReqChangeAuthenticationSetting.AuthenticationInformation へのクラス変換
        /// </summary>
        ///<param name="input">
        ///AppReqExtChangeAuthenticationSetting のクラスインスタンスを指定
        ///</param>
        ///<returns>
        ///AppReqExtChangeAuthenticationSetting.AuthenticationInformation->ReqChangeAuthenticationSetting.AuthenticationInformation にキャストした ReqChangeAuthenticationSetting のクラスインスタンスを返します
        ///</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ToReqSdkIF(MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            // The library path comes first whichever side is the input, so this table is identical
            // to the one in ToReqMessage.
            string[,] copyList = { 
                { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation" },
                                 };

            // Members outside the table stay at the defaults of the new instance.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting retValue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting();
            new CopyValue().CopyTo(false, copyList, input, retValue);

            return retValue;
        }

        /// <summary>
        /// ReqChangeAuthenticationSetting.AuthenticationInformation->AppReqExtChangeAuthenticationSetting.AuthenticationInformation へのクラス変換
        /// </summary>
        /// <param name="input">
        /// ReqChangeAuthenticationSetting のクラスインスタンスを指定
        /// </param>
        /// <returns>
        /// ReqChangeAuthenticationSetting.AuthenticationInformation->AppReqExtChangeAuthenticationSetting.AuthenticationInformation にキャストした AppReqExtChangeAuthenticationSetting のクラスインスタンスを返します
        /// </returns>
        public static MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            string[,] copyList = { 
                { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation" },
                                 };

            MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting retValue = new MessageAuthBrowser3_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting();
            // true is passed because the library message is the one being filled, which matches
            // every other converter here that fills a library message.
            new CopyValue().CopyTo(true, copyList, input, retValue);

            return retValue;
        }
    }
}
