/*
 * Converts get-screen data between the 1.1 browser message library and the sequence library.
 * ToReqSdkIF turns a DevReqExtGetScreen into a ReqGetScreen, and ToResMessage turns a ResGetScreen
 * back into a DevResExtGetScreen. Each builds a table of member-path pairs, creates an empty
 * target and fills it with one CopyValue.CopyTo call. Neither method keeps state, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// The constructor is private because the class offers only static conversions and is never
        /// instantiated.
        /// </summary>
        private EventGetScreenParameter() { }


        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // The left column names a member on the incoming message-library type and the right
            // column names its counterpart on ReqGetScreen. Each pair uses the same member name.
            string[,] param = {
                                  { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                                , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                                , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                                , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
                             };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen requset = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copy = new CopyValue();
            // The first argument is false here, where the message-library side (left column) is
            // the source. ToResMessage passes true, where that side is the target.
            copy.CopyTo(false, param, input, requset);

            return requset;
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The left column still names the message-library type even though it is now the
            // target. Only Result and Screen have rows.
            string[,] param = {
                                  { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                                , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                             };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param, input, response);

            return response;
        }

    }
}
