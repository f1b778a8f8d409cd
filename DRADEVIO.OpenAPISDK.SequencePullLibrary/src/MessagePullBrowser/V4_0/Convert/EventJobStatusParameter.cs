/*
 * Turns a device job-status report, DevRptExtJobStatus, into a SequencePull RptJobStatus. It fills
 * a new object through CopyValue.CopyTo with a five-row name table and a false flag. There is no
 * reverse method, since this report has no response to convert.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {

            // Five pairs, with Session listed first; the order of rows differs from other tables
            // but each row still pairs like-named properties.
            string[,] keyPairs = new string[5, 2]{ { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                                                   { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                                                   { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                                                   { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                                                   { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }
    }
}
