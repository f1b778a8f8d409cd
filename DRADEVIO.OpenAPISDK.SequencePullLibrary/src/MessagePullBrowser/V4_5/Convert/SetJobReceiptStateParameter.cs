/*
 * Builds the 4.5 set-job-receipt-state request from the library request. It uses a generic,
 * table-driven copy of the application registration, session and start key state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Private, so the class is never instantiated and only its static method is used.
        /// </summary>
        private SetJobReceiptStateParameter()
        {

        }
        public static MessagePullBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Each row pairs a path in the outgoing message (left column) with the matching path
            // in the input (right column). The copy follows these pairs.
            string[, ] mappingTable = new [,]
            {                                    //メッセージへ変換                        クラスへ変換
                                     { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                                     { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                                     { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
            };

            MessagePullBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new MessagePullBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, mappingTable, input, output);


            return output;
        }

    }
}
