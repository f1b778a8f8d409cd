/*
 * Converts the confirm exchange with the MessageAuthBrowser3_6Library application-side message
 * types. Here the request flows out of the SDK and the response flows in, so ToReqMessage passes
 * true and ToResSdkIF passes false to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter() { }

        public static AppReqExtConfirm  ToReqMessage(ReqConfirm input)
        {
            // The rows keep the message-side path first even though the message object is the
            // destination.
            string[,] ParameterTable =
            {
                 {"AppReqExtConfirm.Session", "ReqConfirm.Session" },
                 {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                 {"AppReqExtConfirm.Item",                    "ReqConfirmNS.Item" }
            };

            AppReqExtConfirm retObj = new AppReqExtConfirm();
            // True because the SDK request is the source of the copy.
            new CopyValue().CopyTo(true, ParameterTable, input, retObj);
            return retObj;
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] ParameterTable =
           {
                 {"AppResExtConfirm.Result", "ResConfirm.Result" },
                 {"AppResExtConfirm.Item",                    "ResConfirm.Item" }
            };

            ResConfirm retObj = new ResConfirm();
            // False because the SDK response is the destination.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }
    }
}
