/*
 * Maps a sequence-pull set-job-receipt-state request onto a new 4.0 message-pull request object.
 * The static ToReqMessage builds a table of property paths, each row pairing a path on the output
 * type with the matching path on the input, and passes it with both objects to CopyValue.CopyTo.
 * Only application registration, session and start key state are listed, so no other property is
 * copied.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    /// <summary>
    /// IF change SetJobReceiptStateParameter class
    /// </summary>
    internal class SetJobReceiptStateParameter
    {

        /// <summary>
        /// Private so the class is used only through its static converter and never instantiated.
        /// </summary>
        private SetJobReceiptStateParameter() { }

        /// <summary>
        /// Convert SequencePullLibraryIF.SetJobReceiptState to OpenAPIMessagePull.SetJobReceiptState
        /// </summary>
        /// <param name="input">SequencePullLibraryIF.SetJobReceiptState</param>
        /// <returns>OpenAPIMessagePull.SetJobReceiptState</returns>
        public static MessagePullBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // parameter to copy
            string[,] stCopyKeyList = new string[3, 2] {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            // create return source
            MessagePullBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState returnSource = new MessagePullBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            // property copy
            new CopyValue().CopyTo(true, stCopyKeyList, input, returnSource);

            // A new request object is created on each call, so callers never share one.
            return returnSource;
        }
    }
}
