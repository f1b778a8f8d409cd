/*
 * Converts a job-status report from the v1.5 message library's DevRptExtJobStatus into this
 * library's RptJobStatus by copying five named members through CopyValue. Conversion runs in one
 * direction only: no method here builds a reply.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Convert to the RptJobStatus
        /// </summary>
        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // The left column is the message-side input and the right the RptJobStatus output, the
            // order used with false. JobInformation is the only row unique to this report.
            string[,] baseList = {
                                     {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                                     {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                                     {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                                     {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                                     {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                                 };

            var output = new IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
    }
}
