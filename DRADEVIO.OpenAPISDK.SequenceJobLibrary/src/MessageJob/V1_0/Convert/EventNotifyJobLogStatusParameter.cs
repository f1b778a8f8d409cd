/*
 * Converts a job log status report that arrives in message form into the SDK interface report. It
 * lists which member paths correspond and passes that list to CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// ジョブログ情報取得通知イベントのデータ変換を提供します。
    /// </summary>
    class EventNotifyJobLogStatusParameter
    {
        /// <summary>プライベートコンストラクター</summary>
        private EventNotifyJobLogStatusParameter()
        {
        }

        /// <summary>
        /// ﾒｯｾｰｼﾞ仕様ﾌﾞﾛﾝｽﾞﾚﾍﾟｰﾄを、SDK-IFﾌﾞﾛﾝｽﾞに変換します。
        /// </summary>
        /// <param name="input">ﾌﾞﾛﾝｽﾞ</param>
        /// <returns>ﾌﾞﾛﾝｽﾞ</returns>
        public static RptNotifyJobLogStatus ToReqSdkIF(DevRptExtNotifyJobLogStatus input)
        {
            // Each row pairs a path on the message type, in the first column, with the matching
            // path on the SDK type, in the second. Only these four paths are listed.
            string[,] copyTable = 
            {
                // DevRptExtNotifyJobLogStatus
                { "DevRptExtNotifyJobLogStatus.ApplicationRegistration", "RptNotifyJobLogStatus.ApplicationRegistration" },
                { "DevRptExtNotifyJobLogStatus.DeviceInformation", "RptNotifyJobLogStatus.DeviceInformation" },

                { "DevRptExtNotifyJobLogStatus.JobLogStatus", "RptNotifyJobLogStatus.JobLogStatus" },
                { "DevRptExtNotifyJobLogStatus.LogFileInfo", "RptNotifyJobLogStatus.LogFileInfo" },
            };

            RptNotifyJobLogStatus result = new RptNotifyJobLogStatus();
            // The flag is false here, as in the other message-to-SDK conversion shown; the
            // SDK-to-message conversion shown passes true.
            new CopyValue().CopyTo(false, copyTable, input, result);

            return result;
        }
    }
}
