/*
 * Converts the V1_5 change-authentication-setting request in both directions between the AppReqExt
 * message type and the SDK IF request type. Both methods map only the AuthenticationInformation
 * path. Their single-row tables are identical, so the CopyTo flag and the target type are the only
 * differences.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    class ChangeAuthenticationSettingParameter
    {
        private ChangeAuthenticationSettingParameter()
        {
            // なにもしない.
        }

        public static IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting ToReqSdkIF(
             MessageAuthBrowser1_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting input)
        {
            // The left column is the AppReqExt path and the right column the SDK path, in both
            // methods of this class.
            var listKeyPair = new string[,]{
                {@"AppReqExtChangeAuthenticationSetting.AuthenticationInformation",@"ReqChangeAuthenticationSetting.AuthenticationInformation"},
            };

            var output = new IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting();

            new CopyValue().CopyTo(false,listKeyPair,input,output);

            return output;
        }

        public static MessageAuthBrowser1_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting ToReqMessage(
            IF.ReqChangeAuthenticationSettingNS.ReqChangeAuthenticationSetting input)
        {
            var listKeyPair = new string[,] {
                {@"AppReqExtChangeAuthenticationSetting.AuthenticationInformation",@"ReqChangeAuthenticationSetting.AuthenticationInformation"},
           };

            var output = new MessageAuthBrowser1_5Library.IF.AppReqExtChangeAuthenticationSettingNS.AppReqExtChangeAuthenticationSetting();

            // True here and false in ToReqSdkIF with the same table; here the input is the
            // right-hand column type.
            new CopyValue().CopyTo(true, listKeyPair, input, output);

            return output;
        }
    }
}
