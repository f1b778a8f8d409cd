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

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtNotifyCustomDataNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyCustomDataNS;
using DEVREQEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVRESEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVREQEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVRESEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVREQNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;
using DEVRESNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;
using REQEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using RESEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using REQEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using REQNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    /// <summary>
    /// Converts the custom-data exchange. The reply to the device carries only its Result.
    /// </summary>
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        { }
        /// <summary>
        /// Copies identity, session, user and CustomValue into a new ReqNotifyCustomData.
        /// </summary>
        public static REQEVENT.ReqNotifyCustomData ToReqSdkIF(DEVREQEXT.DevReqExtNotifyCustomData input)
        {
            // Rows are written as source then target. The flag below is false.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtNotifyCustomData.ApplicationRegistration", "ReqNotifyCustomData.ApplicationRegistration"},
                    {"DevReqExtNotifyCustomData.DeviceInformation", "ReqNotifyCustomData.DeviceInformation"},
                    {"DevReqExtNotifyCustomData.Session", "ReqNotifyCustomData.Session"},
                    {"DevReqExtNotifyCustomData.User", "ReqNotifyCustomData.User"},
                    {"DevReqExtNotifyCustomData.CustomValue", "ReqNotifyCustomData.CustomValue"},
                };
            REQEVENT.ReqNotifyCustomData output = new REQEVENT.ReqNotifyCustomData();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        /// <summary>
        /// Only Result is copied back to the device. Every other response member keeps its default
        /// value.
        /// </summary>
        public static DEVRESEXT.DevResExtNotifyCustomData ToResMessage(RESEVENT.ResNotifyCustomData input)
        {
            // The output path is listed first, which is the reverse of the request table.
            string[,] param =
                new string[,]
                {
                    {"DevResExtNotifyCustomData.Result", "ResNotifyCustomData.Result"},
                };
            DEVRESEXT.DevResExtNotifyCustomData output = new DEVRESEXT.DevResExtNotifyCustomData();
            // The flag is true to match the reversed column order.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
