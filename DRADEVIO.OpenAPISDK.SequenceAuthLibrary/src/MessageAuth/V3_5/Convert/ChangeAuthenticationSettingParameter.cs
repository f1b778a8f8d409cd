/*
 * Maps ChangeAuthenticationSetting requests in both directions between the version 3.5 message
 * type and the SDK interface type. ToReqSdkIF and ToReqMessage use identical one-row tables for
 * AuthenticationInformation. They differ only in which object they create and in the boolean given
 * to CopyTo. A change to the mapping therefore has to be made in both tables.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtChangeAuthenticationSettingNS;
using IFReqChgAuth = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// ChangeAuthenticationSetting interconversion class
    /// </summary>
    internal class ChangeAuthenticationSettingParameter
    {
        // This class should never be instantiated
        private ChangeAuthenticationSettingParameter() { }

        /// <summary>
        /// ConvertToReqSdkIF
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToReqSdkIF</returns>
        public static IFReqChgAuth.ReqChangeAuthenticationSetting ToReqSdkIF(AppReqExtChangeAuthenticationSetting input)
        {
            // This is a single row, with the message-type path on the left and the SDK path on the
            // right. ToReqMessage repeats the same row.
            string[,] arCopyingConfigurations =
                { 
                  { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", 
                    "ReqChangeAuthenticationSetting.AuthenticationInformation" }, 
            };

            IFReqChgAuth.ReqChangeAuthenticationSetting ret = new IFReqChgAuth.ReqChangeAuthenticationSetting();
            // The flag is false: the copy runs from the message object into the SDK request.
            new CopyValue().CopyTo(false, arCopyingConfigurations, input, ret);
            return ret;
        }

        /// <summary>
        /// ConvertToRequestMessage
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToRequestMessage</returns>
        public static AppReqExtChangeAuthenticationSetting ToReqMessage(IFReqChgAuth.ReqChangeAuthenticationSetting input)
        {
            string[,] arCopyingConfigurations =
                { 
                  { "AppReqExtChangeAuthenticationSetting.AuthenticationInformation", 
                    "ReqChangeAuthenticationSetting.AuthenticationInformation" }, 
            };

            AppReqExtChangeAuthenticationSetting ret = new AppReqExtChangeAuthenticationSetting();
            // The flag is true with the same table, so the copy now runs from the SDK request into
            // the new message object, the reverse of ToReqSdkIF.
            new CopyValue().CopyTo(true, arCopyingConfigurations, input, ret);
            return ret;
        }
    }
}
