/*
 * Converts the job-status report from the 3.5 message library into the SDK's RptJobStatus. There
 * is only this one direction, since a report has no response conversion here. It creates a new
 * target and fills it through CopyValue.CopyTo from a table of property-name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevRptExtJobStatus→RptJobStatus 変換
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// DevRptExtJobStatus→RptJobStatusに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus
            ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows. JobInformation is the job-specific entry beside the session,
            // registration, device and user entries.
            String[,] copyArray =
            {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };
            // A fresh target per call.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            // False, as for every conversion whose input is the message-library type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }
    }
}
