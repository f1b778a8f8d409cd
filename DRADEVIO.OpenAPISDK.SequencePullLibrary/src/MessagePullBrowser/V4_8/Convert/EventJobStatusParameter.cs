/*
 * Converts a DevRptExtJobStatus report from the message library into the SDK's RptJobStatus. It
 * pairs same-named members in a table and has CopyValue.CopyTo fill a new output. The conversion
 * runs in one direction only, with no reply mapping.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows, including JobInformation. The left column names the input type.
            string[,] nameMapping =
            {
                { "DevRptExtJobStatus.Session","RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User","RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            // False, since the output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }
    }
}
