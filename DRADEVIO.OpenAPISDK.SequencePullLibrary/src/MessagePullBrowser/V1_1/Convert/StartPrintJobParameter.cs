/*
 * Turns the library's start-print-job request into the version 1.1 external start-job request. It
 * builds a fresh output object and has CopyValue.CopyTo fill it from the input, following a table
 * in which each row pairs an output member path with the input member path it takes.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// Conversion class of a parameter.
    /// </summary>
    internal class StartPrintJobParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private StartPrintJobParameter()
        {
        }
        /// <summary>
        /// Convert to the request message.
        /// </summary>
        /// <param name="input">Request message SPL</param>
        /// <returns>Request message MSG</returns>
        public static MessagePullBrowser1_1Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            // Five rows are listed: registration, session, user, start-job type and print
            // settings. Any other member of either type is not named in the mapping.
            string[,] CopyToArgs = new string[,]
            {
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartPrintJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartPrintJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType"},
                {"AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"}
            };
            MessagePullBrowser1_1Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new MessagePullBrowser1_1Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            // A new CopyValue is made per call, so no copier instance is shared between
            // conversions.
            CopyValue c = new CopyValue();
            c.CopyTo(true, CopyToArgs, input, output);

            return output;
        }
    }
}
