/*
 * Builds the request object for the set-job-receipt-state operation from the library's own request
 * type. A name table pairs each property path of the outgoing type with the matching path on the
 * incoming type. CopyValue.CopyTo is then handed that table, the input and a new outgoing object,
 * which is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using AppReqExtSetJobReceiptState = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToReqMessage as the only way in, so no
        /// instance of this class is ever created.
        /// </summary>
        private SetJobReceiptStateParameter()
        {

        }
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // Each row holds the target path first and the source path second.
            // ApplicationRegistration, Session and StartKeyState are the only three properties
            // named, so a new property needs its own row in the same column order.
            string[,] property_list = new string[,]
                                            {
                                                {
                                                    "AppReqExtSetJobReceiptState.ApplicationRegistration",
                                                    "ReqSetJobReceiptState.ApplicationRegistration"
                                                },
                                                {
                                                    "AppReqExtSetJobReceiptState.Session", 
                                                    "ReqSetJobReceiptState.Session"
                                                },
                                                {
                                                    "AppReqExtSetJobReceiptState.StartKeyState",
                                                    "ReqSetJobReceiptState.StartKeyState"
                                                }
                                            };

            AppReqExtSetJobReceiptState ret = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, property_list, input, ret);
            return ret;
        }

    }
}
