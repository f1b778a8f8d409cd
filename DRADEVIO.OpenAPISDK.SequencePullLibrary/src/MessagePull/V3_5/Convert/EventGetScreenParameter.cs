/*
 * Converts the get-screen exchange. ToReqSdkIF maps a DevReqExtGetScreen onto a ReqGetScreen
 * through six name pairs, and ToResMessage maps a ResGetScreen onto a DevResExtGetScreen through
 * three, with CopyValue.CopyTo doing the copying each time. The request table carries EventInfo,
 * and the response table carries Screen and PreCheck alongside Result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetScreenNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetScreenNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        { }
        public static REQEVENT.ReqGetScreen ToReqSdkIF(DEVREQEXT.DevReqExtGetScreen input)
        {
            // Each row pairs a DevReqExtGetScreen member path with the same-named ReqGetScreen
            // path, for example EventInfo to EventInfo.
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
        public static DEVRESEXT.DevResExtGetScreen ToResMessage(RESEVENT.ResGetScreen input)
        {
            // Three rows with DevResExtGetScreen, the output, in the first column, which is the
            // layout that goes with the flag true.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                    {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
                };
            DEVRESEXT.DevResExtGetScreen output = new DEVRESEXT.DevResExtGetScreen();
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
