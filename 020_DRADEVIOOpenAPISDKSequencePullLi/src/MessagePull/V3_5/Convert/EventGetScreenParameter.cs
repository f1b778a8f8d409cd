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

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetScreenNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetScreenNS;
using DEVREQEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVRESEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVREQEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVRESEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVREQNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;
using DEVRESNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using REQEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using RESEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using REQEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using REQNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    /// <summary>
    /// Converts the get-screen exchange between the device messages and the toolkit objects.
    /// </summary>
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        { }
        /// <summary>
        /// Copies the device's EventInfo along with identity, session, user and language code.
        /// </summary>
        public static REQEVENT.ReqGetScreen ToReqSdkIF(DEVREQEXT.DevReqExtGetScreen input)
        {
            // The source is on the left and the target on the right. The flag below is false to
            // match.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                    {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                    {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                    {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                    {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                    {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
                };
            REQEVENT.ReqGetScreen output = new REQEVENT.ReqGetScreen();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        /// <summary>
        /// Returns Result, Screen and PreCheck to the device.
        /// </summary>
        public static DEVRESEXT.DevResExtGetScreen ToResMessage(RESEVENT.ResGetScreen input)
        {
            // The device response type is listed first, as in every response table here.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                    {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
                };
            DEVRESEXT.DevResExtGetScreen output = new DEVRESEXT.DevResExtGetScreen();
            // The flag is true to match the reversed column order.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
