/*
 * Converts a DevRptExtJobStatus report into the SequencePullLibrary RptJobStatus by passing five
 * member-name pairs to CopyValue.CopyTo and returning the filled object. The class has one static
 * method and keeps no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevRptExtJobStatusNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        { }
        public static REQEVENT.RptJobStatus ToRptSdkIF(DEVREQEXT.DevRptExtJobStatus input)
        {
            // Five rows, each pairing a DevRptExtJobStatus member with the RptJobStatus member of
            // the same name, for example JobInformation to JobInformation.
            string[,] param =
                new string[,]
                {
                    {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                    {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                    {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                    {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                    {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
                };
            REQEVENT.RptJobStatus output = new REQEVENT.RptJobStatus();
            // The flag is false, matching a table whose first column names the input.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
    }
}
