/*
 * Turns a DevRptExtNotifyJobLogStatus from MessageJob3_6Library into the SDK's
 * RptNotifyJobLogStatus by passing a path table to CopyValue.CopyTo with direction false. The
 * private constructor leaves the static ToReqSdkIF as the only use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DevRptExtNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// Convertクラス　EventNotifyJobLogStatusParameter
    /// </summary>
    class EventNotifyJobLogStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyJobLogStatusParameter()
        {
        }

        #region Convert
        /// <summary>
        /// Convert(DevRptExtNotifyJobLogStatus=>RptNotifyJobLogStatus)
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>出力データ</returns>
        public static RptNotifyJobLogStatus ToReqSdkIF(
            DevRptExtNotifyJobLogStatus input)
        {
            // Each row pairs a member path on DevRptExtNotifyJobLogStatus, in the first column,
            // with the same-named member on RptNotifyJobLogStatus, in the second. Four members are
            // listed: ApplicationRegistration, DeviceInformation, JobLogStatus and LogFileInfo.
            string[,] IFComData
                = new string[,]{
                     {"DevRptExtNotifyJobLogStatus.ApplicationRegistration", "RptNotifyJobLogStatus.ApplicationRegistration"},
                     {"DevRptExtNotifyJobLogStatus.DeviceInformation", "RptNotifyJobLogStatus.DeviceInformation"},
                     {"DevRptExtNotifyJobLogStatus.JobLogStatus", "RptNotifyJobLogStatus.JobLogStatus"},
                     {"DevRptExtNotifyJobLogStatus.LogFileInfo", "RptNotifyJobLogStatus.LogFileInfo"}
            };

            // A fresh RptNotifyJobLogStatus is built for each call and returned after CopyTo fills
            // it.
            RptNotifyJobLogStatus output = new RptNotifyJobLogStatus();
            CopyValue objConv = new CopyValue();

            // direction=falseで ユーザーの入力データ｢input｣を ユーザーの出力データ｢output｣ にＳＥＴする
            objConv.CopyTo(false, IFComData, input, output);

            return output;
        }
        #endregion
    }
}
