/*
 * Converts the get-control-data exchange. A DevReqExtGetControlData becomes a ReqGetControlData
 * through six name pairs, and a ResGetControlData becomes a DevResExtGetControlData through two.
 * Each method creates its own name table and CopyValue, then returns the object that CopyTo
 * filled.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetControlDataNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetControlDataNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        { }
        public static REQEVENT.ReqGetControlData ToReqSdkIF(DEVREQEXT.DevReqExtGetControlData input)
        {
            // Besides ApplicationRegistration, DeviceInformation, Session and User, this table
            // names ObtainCondition and Langcode. Each is paired with the same-named
            // ReqGetControlData member.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                    {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                    {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                    {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                    {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                    {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"},
                };
            REQEVENT.ReqGetControlData output = new REQEVENT.ReqGetControlData();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtGetControlData ToResMessage(RESEVENT.ResGetControlData input)
        {
            // Result and SelectionData are named for the response, with DevResExtGetControlData,
            // the output type, in the first column.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                    {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
                };
            DEVRESEXT.DevResExtGetControlData output = new DEVRESEXT.DevResExtGetControlData();
            // The flag is true for the response direction, as in every ToResMessage shown.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
