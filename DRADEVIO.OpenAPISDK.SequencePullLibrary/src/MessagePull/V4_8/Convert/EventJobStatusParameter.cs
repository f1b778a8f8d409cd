/*
 * Converts a job-status report from DevRptExtJobStatus into the SDK's RptJobStatus. It has a
 * single direction and no response conversion, using a five-row path table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {

        }

        public static RptJobStatus ToRptSdkIF(
            DevRptExtJobStatus input)
        {
            // Five rows, with JobInformation carrying the report itself. The first column names
            // the input type.
            string[,] args_link = new string[5, 2]{
                { "DevRptExtJobStatus.Session" , "RptJobStatus.Session" }
                ,{ "DevRptExtJobStatus.ApplicationRegistration" , "RptJobStatus.ApplicationRegistration" }
                ,{ "DevRptExtJobStatus.DeviceInformation" , "RptJobStatus.DeviceInformation" }
                ,{ "DevRptExtJobStatus.User" , "RptJobStatus.User" }
                ,{ "DevRptExtJobStatus.JobInformation" , "RptJobStatus.JobInformation" }
            };

            RptJobStatus output
                = new RptJobStatus();

            CopyValue copyValue = new CopyValue();

            // false goes with the input being named in the first column.
            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }
    }
}
