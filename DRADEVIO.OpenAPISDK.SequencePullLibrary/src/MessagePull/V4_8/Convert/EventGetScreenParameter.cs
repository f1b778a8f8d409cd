/*
 * Converts the get-screen exchange. ToReqSdkIF maps a DevReqExtGetScreen, including its EventInfo,
 * into a ReqGetScreen. ToResMessage maps the SDK's ResGetScreen back into a DevResExtGetScreen.
 * Both methods pass a member-path table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtGetScreenNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {

        }

        public static ReqGetScreen ToReqSdkIF(
            DevReqExtGetScreen input)
        {
            // Six rows. EventInfo is the member specific to this request, and the rest are the
            // common registration, device, session, user and language members.
            string[,] args_link = new string[6, 2]{
                { "DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration" }
                ,{ "DevReqExtGetScreen.DeviceInformation" , "ReqGetScreen.DeviceInformation" }
                ,{ "DevReqExtGetScreen.Session" , "ReqGetScreen.Session" }
                ,{ "DevReqExtGetScreen.User" , "ReqGetScreen.User" }
                ,{ "DevReqExtGetScreen.EventInfo" , "ReqGetScreen.EventInfo" }
                ,{ "DevReqExtGetScreen.Langcode" , "ReqGetScreen.Langcode" }
            };

            ReqGetScreen output
                = new ReqGetScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtGetScreen ToResMessage(
            ResGetScreen input)
        {
            // Three rows: Result, the Screen to show and PreCheck.
            string[,] args_link = new string[3, 2]{
                { "DevResExtGetScreen.Result" , "ResGetScreen.Result" }
                ,{ "DevResExtGetScreen.Screen" , "ResGetScreen.Screen" }
                ,{ "DevResExtGetScreen.PreCheck" , "ResGetScreen.PreCheck" }
            };

            DevResExtGetScreen output
                = new DevResExtGetScreen();

            CopyValue copyValue = new CopyValue();

            // Passes true because the first column names the output message type.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
