/*
 * Converts a SequencePullLibrary set-job-receipt-state request into the MessagePullBrowser 3.5
 * request type. It fills a table of member-path pairs, creates an empty output object, and hands
 * both objects and the table to CopyValue.CopyTo. The output is returned after that call.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so the class is used only through its
        /// static method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Each row pairs a path on the output type (left) with the matching path on the input
            // type (right). The three rows cover registration, session and start-key state.
            string[,] copyValueListNames = 
            { 
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            
            //CopyValue
            var copyValue = new CopyValue();
            copyValue.CopyTo(true, copyValueListNames, input, output);

            return output;
        }
    }
}
