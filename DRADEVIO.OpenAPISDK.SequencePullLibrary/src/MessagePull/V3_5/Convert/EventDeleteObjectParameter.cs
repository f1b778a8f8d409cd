/*
 * Converts the delete-object exchange between DevReqExtDeleteObject and ReqDeleteObject, and
 * between ResDeleteObject and DevResExtDeleteObject. Both methods build a table of "Type.Member"
 * name pairs and let CopyValue.CopyTo fill a freshly constructed output object. The request table
 * has six rows and the response table only one.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtDeleteObjectNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtDeleteObjectNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        { }
        public static REQEVENT.ReqDeleteObject ToReqSdkIF(DEVREQEXT.DevReqExtDeleteObject input)
        {
            // The left column names members of the DevReqExtDeleteObject input and the right
            // column the same member on ReqDeleteObject, for example DirectoryNode to
            // DirectoryNode.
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
        public static DEVRESEXT.DevResExtDeleteObject ToResMessage(RESEVENT.ResDeleteObject input)
        {
            // Only Result is listed, so Result is the one ResDeleteObject member named to CopyTo.
            // The first column is the output type, which goes with the flag value true below.
            string[,] param =
                new string[,]
                {
                    {"DevResExtDeleteObject.Result", "ResDeleteObject.Result"},
                };
            DEVRESEXT.DevResExtDeleteObject output = new DEVRESEXT.DevResExtDeleteObject();
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
