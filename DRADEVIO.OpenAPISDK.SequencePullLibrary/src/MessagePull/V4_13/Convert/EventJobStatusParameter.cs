/*
 * Converts the device's job-status report DevRptExtJobStatus into the SDK's RptJobStatus with a
 * single static method; the class offers only the device-to-SDK direction.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessagePull4_13Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows, with JobInformation the only member specific to this report. As in the
            // other device-to-SDK tables, the input type's paths are in the first column.
            string[,] CopySet =
            {
                {"DevRptExtJobStatus.Session",                "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration",     "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation",      "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User",                   "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation",         "RptJobStatus.JobInformation"}
            };

            IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }
    }
}
