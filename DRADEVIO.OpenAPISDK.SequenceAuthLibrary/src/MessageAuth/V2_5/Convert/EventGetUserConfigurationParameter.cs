/*
 * Converts GetUserConfiguration traffic for version 2.5. ToReqSdkIF turns the device request
 * message into the SDK request, and ToResMessage turns the SDK response back into the device
 * response message. Neither method keeps state. Each one pairs paths in a two-column table,
 * creates a new target and lets a new CopyValue fill it from the input. The boolean given to
 * CopyTo is false when copying toward the SDK type and true when copying toward the message type.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetUserConfigurationNS;
using IFReqGetUserConfiguration = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using IFResGetUserConfiguration = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;
using MKODevResExtGetUserConfiguration = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    internal class EventGetUserConfigurationParameter
    {

        // This class should never be instantiated
        private EventGetUserConfigurationParameter() { }

        /// <summary>
        /// ConvertToReqGetUserConfiguration
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToReqGetUserConfiguration</returns>
        public static IFReqGetUserConfiguration.ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input)
        {
            // There are four rows, with paths on DevReqExtGetUserConfiguration on the left and
            // paths on ReqGetUserConfiguration on the right. To carry another value, add a row in
            // the same left/right order.
            string[,] arCopyingConfigurations =
                { 
                  { "DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration" },
                  { "DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation" },
                  { "DevReqExtGetUserConfiguration.User", "ReqGetUserConfiguration.User" }, 
                  { "DevReqExtGetUserConfiguration.Track", "ReqGetUserConfiguration.Track" }
                };

            IFReqGetUserConfiguration.ReqGetUserConfiguration ret = new IFReqGetUserConfiguration.ReqGetUserConfiguration();
            // The flag is false: the message object is the source and the SDK request is the
            // destination.
            new CopyValue().CopyTo(false, arCopyingConfigurations, input, ret);
            return ret;
        }

        /// <summary>
        /// ConvertToDevResExtGetUserConfiguration
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToDevResExtGetUserConfiguration</returns>
        public static MKODevResExtGetUserConfiguration ToResMessage(IFResGetUserConfiguration.ResGetUserConfiguration input)
        {
            // The response table carries Result, DefaultApplicationInfo and MyPanelInfo. Its left
            // column still names the message type, even though that type is now the destination.
            string[,] arCopyingConfigurations =
                { 
                  { "DevResExtGetUserConfiguration.Result", "ResGetUserConfiguration.Result" },
                  { "DevResExtGetUserConfiguration.DefaultApplicationInfo", "ResGetUserConfiguration.DefaultApplicationInfo" },
                  { "DevResExtGetUserConfiguration.MyPanelInfo", "ResGetUserConfiguration.MyPanelInfo" }
                };

            MKODevResExtGetUserConfiguration ret = new MKODevResExtGetUserConfiguration();
            // The flag is true: the SDK response is the source and the new message object is the
            // destination.
            new CopyValue().CopyTo(true, arCopyingConfigurations, input, ret);
            return ret;
        }
    }
}
