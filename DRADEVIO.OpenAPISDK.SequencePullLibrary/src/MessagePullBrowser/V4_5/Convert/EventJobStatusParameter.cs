/*
 * Turns a DevRptExtJobStatus message into the library's RptJobStatus. It creates an empty
 * RptJobStatus and lets CopyValue.CopyTo fill it from a path table with the flag false. This class
 * converts in that one direction only and has no reply conversion.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {

        }

        /// <summary>
        /// RptJobStatus
        /// </summary>

        public static SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(
            DevRptExtJobStatus input)
        {
            // Five rows carry the session, registration, device, user and JobInformation parts
            // across under the same names. The size 5 must match the number of rows.
            string[,] strParam = new string[5, 2]
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
            };
            SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }
    }
}
