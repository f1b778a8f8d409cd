/*
 * Converts a job-status report from the message library (DevRptExtJobStatus) into the SDK's
 * RptJobStatus. Only this message-to-SDK direction is provided; a path-pair table and a new target
 * are passed to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows: session, registration, device information, user and the JobInformation
            // payload.
            string[,] CopyTable =
            {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                {"DevRptExtJobStatus.User", "RptJobStatus.User" },
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            RptJobStatus outputRpt = new RptJobStatus();
            // False, like the other message-to-SDK conversions.
            new CopyValue().CopyTo(false, CopyTable, input, outputRpt);
            return outputRpt;
        }
    }
}
