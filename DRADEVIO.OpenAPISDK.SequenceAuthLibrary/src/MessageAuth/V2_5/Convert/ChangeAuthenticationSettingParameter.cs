/*
 * Converts a change-authentication-setting request between the message-library type and the
 * sequence-library type, each way copying only AuthenticationInformation through CopyValue.CopyTo
 * with a table of property-path pairs.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert;

using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class ChangeAuthenticationSettingParameter
    {
        private ChangeAuthenticationSettingParameter() { }

        public static ReqChangeAuthenticationSetting ToReqSdkIF(AppReqExtChangeAuthenticationSetting input)
        {
            // The left column names the message-type path and the right column the sequence-type
            // path; ToReqMessage uses this same row with input and output swapped.
            String[,] copyInfo = { { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation" } };

            ReqChangeAuthenticationSetting output = new ReqChangeAuthenticationSetting();

            new CopyValue().CopyTo(false, copyInfo, input, output);

            return output;
        }

        public static AppReqExtChangeAuthenticationSetting ToReqMessage(ReqChangeAuthenticationSetting input)
        {
            String[,] copyInfo = { { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", "ReqChangeAuthenticationSetting.AuthenticationInformation" } };

            AppReqExtChangeAuthenticationSetting output = new AppReqExtChangeAuthenticationSetting();

            // The only differences from ToReqSdkIF are this true flag and the direction of the two
            // types.
            new CopyValue().CopyTo(true, copyInfo, input, output);

            return output;

        }

    }
}
