/*
 * Converts a get-screen exchange between the version 1.0 message types and the SDK interface
 * types, in both directions. Each direction has its own two-column table of member names, with the
 * message-side name on the left and the SDK-side name on the right. Each method creates an empty
 * target, passes the table, the input and the target to a new CopyValue, and returns the target.
 * The tables are never reassigned after construction, so one instance can serve repeated calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert {
    class EventGetScreenParameter {
        /// <summary>
        /// The six request pairs: the left names are members of the device request message and the
        /// right names are members of the SDK request, matched by position within each row.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] {
                { "DevReqExtGetScreen.ApplicationRegistration" ,"ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation" ,"ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session" ,"ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User" ,"ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo" ,"ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode" ,"ReqGetScreen.Langcode" },
        };

        /// <summary>
        /// The response pairs keep the same left-message, right-SDK column order even though the
        /// data flows the other way here.
        /// </summary>
        private string[,] ResParameterTable = new string[,] {
                { "DevResExtGetScreen.Result" ,"ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen" ,"ResGetScreen.Screen" }
        };

        public EventGetScreenParameter() {
        }


        /* ==================================================
         * To Req
         * ================================================== */
        public SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageAuth1_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input) {
            SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen outParameters = new SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue c = new CopyValue();
            // The input here matches the table's left column and false is passed. ToResMessage
            // passes true, where the input matches the right column.
            c.CopyTo(false, ReqParameterTable, input, outParameters);

            return outParameters;
        }

        /* ==================================================
         * To Res
         * ================================================== */
        public MessageAuth1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input) {
            MessageAuth1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen outParameters = new MessageAuth1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue c = new CopyValue();
            // The result is whatever CopyTo leaves in the freshly created message object.
            c.CopyTo(true, ResParameterTable, input, outParameters);

            return outParameters;
        }
    }
}
