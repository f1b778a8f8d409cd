/*
 * Converts a job-status report message, DevRptExtJobStatus, into the SDK's RptJobStatus by mapping
 * five same-named members, ending with JobInformation, through CopyValue.CopyTo. Reports go in a
 * single direction, so there is no response conversion.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// ジョブ状態通知イベントパラメータの変換クラス
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevRptExtJobStatus.Session",		        "RptJobStatus.Session"},
				{"DevRptExtJobStatus.ApplicationRegistration",		        "RptJobStatus.ApplicationRegistration"},
				{"DevRptExtJobStatus.DeviceInformation",		        "RptJobStatus.DeviceInformation"},
				{"DevRptExtJobStatus.User",		        "RptJobStatus.User"},
				{"DevRptExtJobStatus.JobInformation",		        "RptJobStatus.JobInformation"}
            };
            RptJobStatus result = new RptJobStatus();

			// false, as with the request conversions, since the result is the right-column SDK
			// type.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

    }
}
