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

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtDeleteObjectNS;
using DEVREQEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVRESEVENTPART = DRADEVIO.OpenAPISDK.MessagePull3_5Library.EventPartNS;
using DEVREQEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVRESEDVBASE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node.EventDataValueNS;
using DEVREQNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;
using DEVRESNODE = DRADEVIO.OpenAPISDK.MessagePull3_5Library.Node;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;
using REQEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using RESEVENTPART = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node;
using REQEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESEVDB = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using REQNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;
using RESNODE = DRADEVIO.OpenAPISDK.SequencePullLibrary.Node.NS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    /// <summary>
    /// Converts the delete-object exchange. The reply to the device carries only its Result.
    /// </summary>
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        { }
        /// <summary>
        /// Maps the identity, session, user and target (DirectoryNode, PrintObjectSetting) members
        /// of the device request.
        /// </summary>
        public static REQEVENT.ReqDeleteObject ToReqSdkIF(DEVREQEXT.DevReqExtDeleteObject input)
        {
            // The source path comes first and the target path second. The flag below is false to
            // match.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtDeleteObject.ApplicationRegistration", "ReqDeleteObject.ApplicationRegistration"},
                    {"DevReqExtDeleteObject.DeviceInformation", "ReqDeleteObject.DeviceInformation"},
                    {"DevReqExtDeleteObject.Session", "ReqDeleteObject.Session"},
                    {"DevReqExtDeleteObject.User", "ReqDeleteObject.User"},
                    {"DevReqExtDeleteObject.DirectoryNode", "ReqDeleteObject.DirectoryNode"},
                    {"DevReqExtDeleteObject.PrintObjectSetting", "ReqDeleteObject.PrintObjectSetting"},
                };
            REQEVENT.ReqDeleteObject output = new REQEVENT.ReqDeleteObject();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        /// <summary>
        /// Only Result is copied into the response. Any other member of DevResExtDeleteObject keeps
        /// its default value.
        /// </summary>
        public static DEVRESEXT.DevResExtDeleteObject ToResMessage(RESEVENT.ResDeleteObject input)
        {
            // The output path is on the left and the input path on the right, which is the reverse
            // of the request table.
            string[,] param =
                new string[,]
                {
                    {"DevResExtDeleteObject.Result", "ResDeleteObject.Result"},
                };
            DEVRESEXT.DevResExtDeleteObject output = new DEVRESEXT.DevResExtDeleteObject();
            // The flag is true because the column order in the table is reversed.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
