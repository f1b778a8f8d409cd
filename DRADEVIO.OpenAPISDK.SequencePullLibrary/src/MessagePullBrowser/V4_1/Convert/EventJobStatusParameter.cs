/*
 * Maps a MessagePullBrowser 4.1 job-status report, DevRptExtJobStatus, into the
 * SequencePullLibrary RptJobStatus type using a member table and one CopyValue.CopyTo call. There
 * is only the one direction, with no response converter.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventJobStatusParameter
    {
        #region コンストラクタ
        public EventJobStatusParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows with the input type on the left; JobInformation is the report-specific
            // section.
            string[,] source_mappingCandidate =
            {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();

            CopyValue val = new CopyValue();
            // false matches the input-first table, as in every converter that goes toward the SDK
            // types.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }
    }
}
