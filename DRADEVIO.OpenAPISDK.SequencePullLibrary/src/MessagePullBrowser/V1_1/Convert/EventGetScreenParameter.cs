/*
 * Converts the get-screen exchange: DevReqExtGetScreen from the message library becomes the SDK's
 * ReqGetScreen, and the SDK's ResGetScreen becomes DevResExtGetScreen. Each method fills a freshly
 * created target through CopyValue.CopyTo using a table of same-named member paths, then returns
 * it.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows; EventInfo appears only in this request table, alongside the common
            // registration, device, session, user and language rows.
            string[,] CopyTable =
            {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                {"DevReqExtGetScreen.User", "ReqGetScreen.User" },
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            ReqGetScreen outputRes = new ReqGetScreen();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Result and Screen are paired, so the screen returned to the message side comes from
            // ResGetScreen.Screen.
            string[,] CopyTable =
            {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result" },
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            DevResExtGetScreen outputRes = new DevResExtGetScreen();
            // True marks this as an SDK-to-message conversion, as elsewhere in this folder.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
