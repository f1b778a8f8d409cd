using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.CustomComponentNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.CustomConstantNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.CustomErrorNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.CustomEventNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.ProtocolTemplatePool.V1_0NS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.Configuration.ProtocolTemplatePool.V1_0NS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.Configuration.ProtocolTemplatePool.V1_0.SettingsNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.CustomComponentNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.CustomConstantNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.CustomErrorNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.CustomEventNS;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DEVREQEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVRESEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVREQEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVRESEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVREQNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;
using DEVRESNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;
using REQEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using RESEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using REQEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using REQNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    /// <summary>
    /// Converts the application-configuration exchange between the device messages and the toolkit
    /// objects.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        { }
        /// <summary>
        /// Copies registration, device information, session and user into a new
        /// ReqGetApplicationConfiguration.
        /// </summary>
        public static REQEVENT.ReqGetApplicationConfiguration ToReqSdkIF(DEVREQEXT.DevReqExtGetApplicationConfiguration input)
        {
            // Rows are written as source then target. A row whose path does not match a member
            // name depends on how CopyValue handles it.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                    {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                    {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                    {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
                };
            REQEVENT.ReqGetApplicationConfiguration output = new REQEVENT.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        /// <summary>
        /// Returns Result and PrintSetting to the device. Every other response member stays at its
        /// default value.
        /// </summary>
        public static DEVRESEXT.DevResExtGetApplicationConfiguration ToResMessage(RESEVENT.ResGetApplicationConfiguration input)
        {
            // The device response type is listed first because the direction here is toolkit to
            // device.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                    {"DevResExtGetApplicationConfiguration.PrintSetting", "ResGetApplicationConfiguration.PrintSetting"},
                };
            DEVRESEXT.DevResExtGetApplicationConfiguration output = new DEVRESEXT.DevResExtGetApplicationConfiguration();
            // The flag is true to match the reversed column order used in response tables.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
