/*
 * Converts a version 4.6 device request for application configuration into the SDK's
 * ReqGetApplicationConfiguration, and converts a ResGetApplicationConfiguration into the device
 * response message. Both methods rely on CopyValue.CopyTo, driven by a table of string property
 * paths, to move values onto a freshly created output object. The request table lists the input
 * type in its left column, and the response table lists the output type there.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // The four rows carry the identifying context (registration, device, session, user)
            // and no other request data.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
            };

            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // Maps Result and PrintSetting. Left column: DevResExtGetApplicationConfiguration, the
            // output; right column: ResGetApplicationConfiguration, the input.
            string[,] copyMap = new string[,]
            {
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                { "DevResExtGetApplicationConfiguration.PrintSetting", "ResGetApplicationConfiguration.PrintSetting"},
            };

            MessagePull4_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessagePull4_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // Passes true, where ToReqSdkIF above passes false.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
