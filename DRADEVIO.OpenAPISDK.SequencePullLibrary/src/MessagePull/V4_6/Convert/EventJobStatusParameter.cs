/*
 * Converts a version 4.6 device job-status report into the SDK's RptJobStatus. It does this by
 * passing a table of same-named property paths to CopyValue.CopyTo. No conversion back to a device
 * message is defined here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessagePull4_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows; JobInformation is the only entry beyond the session, registration, device
            // and user context.
            string[,] copyMap = new string[,]
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };

            IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }
    }
}
