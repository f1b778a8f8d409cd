/*
 * Maps a sequence-pull start-print-job request onto a new 4.0 message-pull start-job request.
 * ToReqMessage lists five property paths as output and input pairs: application registration,
 * session, user, start job type and print setting. It passes them with both objects to
 * CopyValue.CopyTo. Properties outside that table are not copied, so a field added to either type
 * needs a new row here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    /// <summary>
    /// IF changge StartPrintJobParameter class
    /// </summary>
    internal class StartPrintJobParameter
    {

        /// <summary>
        /// Private; the class is reached only through its static converter.
        /// </summary>
        private StartPrintJobParameter() { }

        /// <summary>
        /// Convert SequencePullLibraryIF.StartPrintJob to OpenAPIMessagePull.ReqStartJob
        /// </summary>
        /// <param name="input">SequencePullLibraryIF.StartPrintJob</param>
        /// <returns>OpenAPIMessagePull.ReqStartJob</returns>
        public static MessagePullBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob input)
        {
            // parameter to copy
            string[,] stCopyKeyList = new string[5, 2] {
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                {"AppReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                {"AppReqExtStartJob.User", "ReqStartPrintJob.User" },
                {"AppReqExtStartJob.StartJobType", "ReqStartPrintJob.StartJobType" },
                {"AppReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" }
            };

            // create return source
            MessagePullBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob returnSource = new MessagePullBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            // property copy
            new CopyValue().CopyTo(true, stCopyKeyList, input, returnSource);

            // Built fresh on every call, so no caller shares the returned request.
            return returnSource;
        }
    }
}
