/*
 * Converts the connect exchange. ToReqSdkIF copies three members of a DevReqExtConnect into a new
 * ReqConnect, and ToResMessage copies a ResConnect's Result and Session into a new
 * DevResExtConnect, both through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtConnectNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtConnectNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        { }
        public static REQEVENT.ReqConnect ToReqSdkIF(DEVREQEXT.DevReqExtConnect input)
        {
            // The request table has no Session row while the response table below does, so Session
            // is named for copying only in the response direction.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                    {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                    {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
                };
            REQEVENT.ReqConnect output = new REQEVENT.ReqConnect();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtConnect ToResMessage(RESEVENT.ResConnect input)
        {
            string[,] param =
                new string[,]
                {
                    {"DevResExtConnect.Result", "ResConnect.Result"},
                    {"DevResExtConnect.Session", "ResConnect.Session"},
                };
            DEVRESEXT.DevResExtConnect output = new DEVRESEXT.DevResExtConnect();
            // Output is created before the copy because CopyTo fills the object it is given. The
            // method returns that object and makes no use of anything CopyTo returns.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
