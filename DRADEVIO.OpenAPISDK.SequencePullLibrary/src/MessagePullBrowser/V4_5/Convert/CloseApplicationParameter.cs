/*
 * Builds a message-layer close-application request by copying the registration and session fields
 * from the sequence-layer request through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    internal class CloseApplicationParameter 
    {
        private CloseApplicationParameter() { }

        /// <summary>
        /// Message layer request message generation
        /// </summary>
        /// <param name="input">Sequence layer input parameters</param>
        /// <returns>Message layer request message</returns>
        public static MessagePullBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(
            SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only two fields are mapped: ApplicationRegistration and Session. Any other member of
            // the output keeps its default value.
            string[,] pairs = {{"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                                  {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}};

            var output = new MessagePullBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            var copyValue = new CopyValue();
            // CopyTo fills output in place, so the returned object is the one created just above.
            copyValue.CopyTo(true, pairs, input, output); 

            return output;
        }
    }
}
