/*
 * Converts confirm data between SDK types and version 3.5 messages: the SDK request becomes an
 * outgoing message, and the incoming response message becomes an SDK response. Both directions
 * build a table of paired member paths and hand it, together with a new target object, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using ReqMessage = DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using ResSdkIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm;
using ResMessage = DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>Request</returns>
        public static ReqMessage ToReqMessage(ReqConfirm input)
        {
            // Rows list message-side paths first and SDK-side paths second, even though the input
            // here is the SDK request.
            String[,] convertArrayList = { 
                                          {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration" },
                                          {"AppReqExtConfirm.Item","ReqConfirm.Item" }
                                         };

            ReqMessage param = new ReqMessage();

            CopyValue cpValue = new CopyValue();
            // The first argument is true here and false in ToResSdkIF, while both tables keep the
            // message path in the first column.
            cpValue.CopyTo(true, convertArrayList, input, param);
            return param;
        }

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="input">Result</param>
        /// <returns>IF Response</returns>
        public static ResSdkIF ToResSdkIF(ResMessage input)
        {
            // Four response members are listed: result, item, job log status and log file info.
            String[,] convertArrayList = { 
                                           { "AppResExtConfirm.Result","ResConfirm.Result" },
                                           { "AppResExtConfirm.Item","ResConfirm.Item" },
                                           { "AppResExtConfirm.JobLogStatus","ResConfirm.JobLogStatus" },
                                           { "AppResExtConfirm.LogFileInfo","ResConfirm.LogFileInfo" }
                                         };

            ResSdkIF param = new ResSdkIF();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(false, convertArrayList, input, param);
            return param;
        }
    }
}
