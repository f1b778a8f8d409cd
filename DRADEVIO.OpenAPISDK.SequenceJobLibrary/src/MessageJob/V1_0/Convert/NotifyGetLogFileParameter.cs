/*
 * Converts an SDK log-file notification request into the version 1.0 message request by passing a
 * table of paired member paths and a new message to CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using ReqMessage = DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    class NotifyGetLogFileParameter
    {
        private NotifyGetLogFileParameter()
        {
        }

        /// <summary>
        /// Notify Get Log File
        /// </summary>
        /// <param name="input">ReqNotifyGetLogFile</param>
        /// <returns>Request</returns>
        public static ReqMessage ToReqMessage(ReqNotifyGetLogFile input)
        {
            // Each row pairs a message-side path with an SDK-side path; only the application
            // registration is listed, so no other field is named in the table.
            String[,] convertArrayList = { 
                                          { "AppReqExtNotifyGetLogFile.ApplicationRegistration","ReqNotifyGetLogFile.ApplicationRegistration" }
                                         };

            ReqMessage param = new ReqMessage();

            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, convertArrayList, input, param);
            return param;
        }
    }
}
