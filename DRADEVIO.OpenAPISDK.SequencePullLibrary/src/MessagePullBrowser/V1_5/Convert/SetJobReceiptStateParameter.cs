/*
 * Builds the outgoing set-job-receipt-state message from the caller's request. A new message
 * object is filled by CopyValue from a table of property paths and returned. Nothing is kept
 * between calls, and the private constructor means ToReqMessage is used only through the class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    internal class SetJobReceiptStateParameter
    {
        private SetJobReceiptStateParameter()
        {
        }

        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            string[,] param;
            AppReqExtSetJobReceiptState returnValue;

            // Each row pairs a path on the outgoing message (left) with the request path it is
            // filled from (right). Only these three fields are named to the copier, so a field
            // added to both types needs its own row here.
            param = new string[,] {{"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"}
                                ,{"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"}
                                ,{"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
                                };

            returnValue = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, param, input, returnValue);

            return returnValue;
        }
    }
}
