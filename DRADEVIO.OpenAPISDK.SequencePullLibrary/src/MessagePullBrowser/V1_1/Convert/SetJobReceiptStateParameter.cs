/*
 * Turns the library's set-job-receipt-state request into the version 1.1 external request. It
 * builds a fresh output object and has CopyValue.CopyTo fill it from the input, guided by a table
 * of path pairs. Each row names a member of the output type first and then the matching member of
 * the input type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// Conversion class of a parameter.
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
        /// <summary>
        /// Convert to the request message.
        /// </summary>
        /// <param name="input">Request message SPL</param>
        /// <returns>Request message MSG</returns>
        public static MessagePullBrowser1_1Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Three rows are listed: application registration, session and start-key state. A
            // member has to be listed here to be part of the mapping.
            string[,] CopyToArgs = new string[,]
            {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
            };
            MessagePullBrowser1_1Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new MessagePullBrowser1_1Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            // A new CopyValue is made for every conversion, so no copier instance is shared
            // between calls.
            CopyValue c = new CopyValue();
            c.CopyTo(true, CopyToArgs, input, output);

            return output;
        }
    }
}
