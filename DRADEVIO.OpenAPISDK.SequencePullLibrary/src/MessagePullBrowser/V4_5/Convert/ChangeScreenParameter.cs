/*
 * Builds a message-layer change-screen request from a sequence-layer one by a name-mapped copy. A
 * table of member paths pairs each output field with its source field, and CopyValue.CopyTo copies
 * the values from input into a new output object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    internal class ChangeScreenParameter 
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is used only
        /// through its static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// Message layer request message generation
        /// </summary>
        /// <param name="input">Sequence layer input parameters</param>
        /// <returns>Message layer request message</returns>
        public static MessagePullBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(
            SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row lists the path on the message-layer output type first and the matching path
            // on the sequence-layer input type second. Six fields are copied, including
            // PrintSetting, URL and OptionalMessageInfo.
            string[,] pairs = {{"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                                  {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                                  {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                                  {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                                  {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                                  {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}};

            var output = new MessagePullBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            var copyValue = new CopyValue();
            // The first argument is true here, the same flag passed by other request conversions.
            // The output is filled in place and then returned.
            copyValue.CopyTo(true, pairs, input, output); 

            return output;
        }
    }
}
