/*
 * Turns a DevRptExtJobStatus report message into the SDK's RptJobStatus by giving CopyValue.CopyTo
 * a table of same-named member pairs and a new output object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }
        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessagePull3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // There are five rows with the input first. JobInformation sits alongside the session,
            // registration, device and user members.
            String[,] rule =
            {
                {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
            };

            IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();
            // False goes with the input-first table; report converters here have no reply
            // direction.
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
    }
}
