/*
 * Converts the get-screen exchange. The request side maps six members, including EventInfo, into a
 * ReqGetScreen, and the response side maps Result and Screen from ResGetScreen into a
 * DevResExtGetScreen. Like the other converters in this namespace, each method builds a new table
 * and CopyValue and returns a newly constructed object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // EventInfo is the only member here that no other request table in these converters
            // names.
            String[,] source = new String[6, 2] {
{"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
{"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
{"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
{"DevReqExtGetScreen.User","ReqGetScreen.User"},
{"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
{"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}};
            ReqGetScreen output = new ReqGetScreen();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            String[,] source = new String[2, 2] {
{"DevResExtGetScreen.Result","ResGetScreen.Result"},
{"DevResExtGetScreen.Screen","ResGetScreen.Screen"}};
            DevResExtGetScreen output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
