/*
 * Converts the get-user-configuration exchange for this message library. ToReqSdkIF turns an
 * incoming DevReqExtGetUserConfiguration into the SDK's ReqGetUserConfiguration. ToResMessage
 * turns the SDK's ResGetUserConfiguration into the outgoing DevResExtGetUserConfiguration. Each
 * builds a path table, creates an empty target and hands both to CopyValue.CopyTo. The class is
 * static-only.
 */
using System;
using System.Resources;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// 事象パラメータ
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private EventGetUserConfigurationParameter()
        {
        }

        /// <summary>
        /// ReqGetUserConfigurationに変換
        /// </summary>
        /// <param name="input">DevReqExtGetUserConfiguration</param>
        /// <returns>ReqGetUserConfiguration</returns>
        public static ReqGetUserConfiguration
            ToReqSdkIF(MessageAuthBrowser3_5Library.IF.DevReqExtGetUserConfigurationNS.DevReqExtGetUserConfiguration input) {
                // The request maps four members: ApplicationRegistration, DeviceInformation, User
                // and Track. The message path comes first and the SDK path second.
                string[,] paramTable = new string[,] {
                    {"DevReqExtGetUserConfiguration.ApplicationRegistration","ReqGetUserConfiguration.ApplicationRegistration"},
                    {"DevReqExtGetUserConfiguration.DeviceInformation","ReqGetUserConfiguration.DeviceInformation"},
                    {"DevReqExtGetUserConfiguration.User","ReqGetUserConfiguration.User"},
                    {"DevReqExtGetUserConfiguration.Track","ReqGetUserConfiguration.Track"}
                };
                // The SDK request is freshly constructed, so members outside the table keep their
                // defaults.
                ReqGetUserConfiguration output = new ReqGetUserConfiguration();

                // false, because the input is the message-side request.
                new CopyValue().CopyTo(false, paramTable, input, output);

                return output;
            }

        /// <summary>
        /// DevResExtGetUserConfigurationに変換
        /// </summary>
        /// <param name="input">ResGetUserConfiguration</param>
        /// <returns>DevResExtGetUserConfiguration</returns>
        public static MessageAuthBrowser3_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration
            ToResMessage(SequenceAuthLibrary.IF.ResGetUserConfigurationNS.ResGetUserConfiguration input) {
                // The response maps Result, DefaultApplicationInfo and MyPanelInfo, with message
                // paths in the first column.
                string[,] paramTable = new string[,] {
                    {"DevResExtGetUserConfiguration.Result","ResGetUserConfiguration.Result"},
                    {"DevResExtGetUserConfiguration.DefaultApplicationInfo","ResGetUserConfiguration.DefaultApplicationInfo"},
                    {"DevResExtGetUserConfiguration.MyPanelInfo","ResGetUserConfiguration.MyPanelInfo"}
                };

                // The outgoing message starts empty and receives only what CopyTo sets.
                MessageAuthBrowser3_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration output
                    = new MessageAuthBrowser3_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();

                // true, because the input is the SDK-side response.
                new CopyValue().CopyTo(true, paramTable, input, output);

                return output;
            }
    }
}
