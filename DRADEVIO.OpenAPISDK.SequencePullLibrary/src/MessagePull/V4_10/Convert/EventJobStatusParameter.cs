/*
 * Converts a job-status report from DevRptExtJobStatus into RptJobStatus through CopyValue.CopyTo
 * and a name-pair table. Only this one direction exists in this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// JobStatus構造体の変更
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// DevRptExtJobStatusから外部API用受け渡し用のRptJobStatusへ変換
        /// </summary>
        /// <param name="input">DevRptExtJobStatusへの指定</param>
        /// <returns>RptJobStatusの指定</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows with the input type first: Session, ApplicationRegistration,
            // DeviceInformation, User and JobInformation.
            string[,] map = { 
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                };
            RptJobStatus output = new RptJobStatus();
            CopyValue copyValue = new CopyValue();
            // false matches this map's input-first layout, as in the other ToRptSdkIF method.
            copyValue.CopyTo(false, map, input, output);
            return output;
        }
    }
}
