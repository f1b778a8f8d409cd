/*
 * Converts the authentication information of a change-authentication-setting request between the
 * app-facing message type and the SDK request type, in either direction. Both methods build a
 * fresh CopyValue and share one name-pair table; they differ only in their argument types and in
 * the boolean passed to CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    class ChangeAuthenticationSettingParameter
    {
        /// <summary>
        /// The left column names the property on the message type and the right column names it on
        /// the SDK type, so this one row serves both conversions.
        /// </summary>
        private String[,] ReqParameterTable =
            {
                {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation"}
            };

        public ChangeAuthenticationSettingParameter()
        {

        }

        public ReqChangeAuthenticationSetting ToReqSdkIF(AppReqExtChangeAuthenticationSetting input)
        {
            CopyValue copyControl = new CopyValue();
            ReqChangeAuthenticationSetting result = new ReqChangeAuthenticationSetting();
            copyControl.CopyTo(false, ReqParameterTable, input, result);
            return result;
        }
        

        /// <param name="input">入力情報</param>
        /// <returns>ReqMessageObject</returns>
        public AppReqExtChangeAuthenticationSetting ToReqMessage(ReqChangeAuthenticationSetting input)
        {
            CopyValue copyControl = new CopyValue();
            AppReqExtChangeAuthenticationSetting result = new AppReqExtChangeAuthenticationSetting();
            copyControl.CopyTo(true, ReqParameterTable, input, result);
            return result;
        }
        
    }
}
