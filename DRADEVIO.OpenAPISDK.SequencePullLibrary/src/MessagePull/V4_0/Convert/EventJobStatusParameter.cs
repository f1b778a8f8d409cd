using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventJobStatus of IF for class
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// EventJobStatusParameter
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert RptSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>RptJobStatus SDK IF</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input) {
            // This converter works in one direction only: there is no reply conversion here.
            RptJobStatus output = new RptJobStatus();

            // The left column names the device-message type. JobInformation is copied along with
            // the session and the identity context.
            string[,] convtbl =            
            {
                { "DevRptExtJobStatus.Session",                     "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration",     "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation",           "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User",                        "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation",              "RptJobStatus.JobInformation" } 
            };
            // false goes with reading from the left-column type, here the device report.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
    }
}
