/*
 * Maps the get-screen exchange. ToReqSdkIF copies a DevReqExtGetScreen request into a new SDK
 * ReqGetScreen. ToResMessage copies the SDK's ResGetScreen reply into a new DevResExtGetScreen.
 * Each method builds its own name table and output and delegates the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows, including EventInfo, with the input type named on the left and the output
            // on the right.
            string[,] nameMapping =
            {
                { "DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session","ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User","ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // False, as for every conversion whose output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Two rows, Result and Screen. The left column names the output message type, reversed
            // from the request table.
            string[,] nameMapping =
            {
                { "DevResExtGetScreen.Result","ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen","ResGetScreen.Screen" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // True because the output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
