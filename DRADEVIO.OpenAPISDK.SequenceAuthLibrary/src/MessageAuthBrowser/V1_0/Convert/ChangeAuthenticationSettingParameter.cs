/*
 * Converts between the message-side AppReqExtChangeAuthenticationSetting and the SDK-side
 * ReqChangeAuthenticationSetting by handing a one-row table of property paths to CopyValue.CopyTo.
 * Both directions use the same table in the same column order and differ only in the boolean
 * passed first and in which object is source and which is target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// The private constructor leaves the static methods as the only way to use the class.
        /// </summary>
        private ChangeAuthenticationSettingParameter() { }
        public static ReqChangeAuthenticationSetting
            ToReqSdkIF(AppReqExtChangeAuthenticationSetting input)
        {
            // Each row pairs a property path on the message type with the matching path on the SDK
            // type; the single row maps AuthenticationInformation.
            string[,] paramDef = new string[1, 2] {
            { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation",
                "ReqChangeAuthenticationSetting.AuthenticationInformation" }};

            ReqChangeAuthenticationSetting output = new ReqChangeAuthenticationSetting();

            new CopyValue().CopyTo(false, paramDef, input, output);

            return output;
        }

        public static AppReqExtChangeAuthenticationSetting
            ToReqMessage(ReqChangeAuthenticationSetting input)
        {
            string[,] paramDef = new string[1, 2] {
            { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation",
                "ReqChangeAuthenticationSetting.AuthenticationInformation" }};

            AppReqExtChangeAuthenticationSetting output
                = new AppReqExtChangeAuthenticationSetting();

            // Same table as in ToReqSdkIF, with true as the first argument; here the SDK object is
            // the input.
            new CopyValue().CopyTo(true, paramDef, input, output);

            return output;
        }

    }
}
