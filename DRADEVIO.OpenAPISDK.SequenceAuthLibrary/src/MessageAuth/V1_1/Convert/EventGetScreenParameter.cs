/*
 * Maps a get-screen request from the version 1.1 device message into the SDK request type, and
 * maps the SDK response back into the version 1.1 response message. Both directions work the same
 * way: a fixed table of name pairs, with message names on the left and SDK names on the right, is
 * given to CopyValue.CopyTo together with the input and a new, empty output object, which is then
 * returned. A new CopyValue is created for every call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert {
    class EventGetScreenParameter {
        /// <summary>
        /// Row order matters only in pairing; each row links one device-message member name to one
        /// SDK member name.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] {
                { "DevReqExtGetScreen.ApplicationRegistration" ,"ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation" ,"ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session" ,"ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User" ,"ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo" ,"ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode" ,"ReqGetScreen.Langcode" },
        };

        private string[,] ResParameterTable = new string[,] {
                { "DevResExtGetScreen.Result" ,"ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen" ,"ResGetScreen.Screen" }
        };

        public EventGetScreenParameter() {
        }


        /* ==================================================
         * To Req
         * ================================================== */
        public SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageAuth1_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input) {
            SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen outParameters = new SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue c = new CopyValue();
            // False goes with an input whose type matches the table's left column. The true in
            // ToResMessage goes with an input matching the right column.
            c.CopyTo(false, ReqParameterTable, input, outParameters);

            return outParameters;
        }

        /* ==================================================
         * To Res
         * ================================================== */
        public MessageAuth1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input) {
            MessageAuth1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen outParameters = new MessageAuth1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue c = new CopyValue();
            // Result and Screen are the only response members listed, so only those pairs are
            // given to CopyTo.
            c.CopyTo(true, ResParameterTable, input, outParameters);

            return outParameters;
        }
    }
}
