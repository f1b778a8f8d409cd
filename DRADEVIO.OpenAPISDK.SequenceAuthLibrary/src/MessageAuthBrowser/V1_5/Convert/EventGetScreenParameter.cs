/*
 * Converts get-screen data between the 1.5 browser message library and the sequence library, in
 * the same way as the 1.1 converter. ToReqSdkIF fills a new ReqGetScreen from a
 * DevReqExtGetScreen, and ToResMessage fills a new DevResExtGetScreen from a ResGetScreen. Each
 * fill is done by one CopyValue.CopyTo call driven by a table of member-path pairs.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// The constructor is private because the class offers only static conversions and is never
        /// instantiated.
        /// </summary>
        private EventGetScreenParameter() { }


        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // The left column names a member on DevReqExtGetScreen and the right column names the
            // ReqGetScreen member it pairs with. There are four rows, each using the same name on
            // both sides.
            string[,] param = {
                                  { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                                , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                                , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                                , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
                             };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen requset = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copy = new CopyValue();
            // The first argument is false here, where the message-library side (left column) is
            // the source. ToResMessage passes true, where it is the target.
            copy.CopyTo(false, param, input, requset);

            return requset;
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The left column again names the message-library type, which is now the target. Only
            // Result and Screen are paired.
            string[,] param = {
                                  { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                                , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                             };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param, input, response);

            return response;
        }

    }
}
