/*
 * Converts a device job-status report, DevRptExtJobStatus, into the SDK's RptJobStatus through one
 * CopyValue.CopyTo call; no reverse conversion is defined here.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Device->Browser プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five report properties, from session through job information, copied under identical
            // names.
            string[,] copyValue = new string[,]{
                    { "DevRptExtJobStatus.Session", "RptJobStatus.Session"    },
                    { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"    },
                    { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"    },
                    { "DevRptExtJobStatus.User", "RptJobStatus.User"    },
                    { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"    },
                };

            // A new output is created on each call, so reports never share an object.
            IF.RptJobStatusNS.RptJobStatus output = new IF.RptJobStatusNS.RptJobStatus();

            // Passes false, as for the other SDK-bound conversions.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

    }
}
