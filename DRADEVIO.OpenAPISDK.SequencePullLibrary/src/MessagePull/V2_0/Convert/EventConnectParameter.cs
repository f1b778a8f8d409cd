/*
 * Converts the connect exchange. ToReqSdkIF maps three request members of a DevReqExtConnect onto
 * a new ReqConnect, and ToResMessage maps the result and session of a ResConnect onto a new
 * DevResExtConnect. Each call builds its own table and its own CopyValue, so nothing is shared
 * between conversions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            String[,] source = new String[3, 2] {
{"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
{"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
{"DevReqExtConnect.Langcode","ReqConnect.Langcode"}};
            ReqConnect output = new ReqConnect();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Session is the only member besides Result named for the reply, and the table has two
            // rows to match.
            String[,] source = new String[2, 2] {
{"DevResExtConnect.Result","ResConnect.Result"},
{"DevResExtConnect.Session","ResConnect.Session"}};
            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
