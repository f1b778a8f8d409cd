/*
 * Converts a job-status report from the message-pull 2.1 library into the SDK's RptJobStatus, in
 * one direction only, with no reverse method. The static ToRptSdkIF builds a five-row name table
 * and lets CopyValue.CopyTo fill a new RptJobStatus.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        } // EventJobStatusParameter

        static public RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            string[,] copyTable = 
            {
                { "DevRptExtJobStatus.Session" , "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration" , "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation" , "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User" , "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation" , "RptJobStatus.JobInformation" },
            };

            RptJobStatus output = new RptJobStatus();

            // false, as in the other message-to-SDK conversions here.
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToRptSdkIF
    } // class
} // namespace
