/*
 * Converts a job-status report from the message type into the SDK's RptJobStatus, in one direction
 * only. ToRptSdkIF builds a five-row table, creates an empty target and passes both to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            String[,] source = new String[5, 2] {
{"DevRptExtJobStatus.Session","RptJobStatus.Session"},
{"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
{"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
{"DevRptExtJobStatus.User","RptJobStatus.User"},
{"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}};
            RptJobStatus output = new RptJobStatus();
            // There is no reverse method for this report. The false flag matches the other
            // message-to-SDK conversions.
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }
    }
}
