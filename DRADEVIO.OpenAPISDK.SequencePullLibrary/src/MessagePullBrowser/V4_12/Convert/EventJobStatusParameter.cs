/*
 * Converts a Message-layer job-status report into a Sequence-side RptJobStatus by listing property
 * pairs and calling CopyValue.CopyTo on a new object. Only this one direction exists, because no
 * reply type is converted.
 */
using System;
using System.Collections.Generic;

using SdkMessageBrowser = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessageBrowserV41 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessagePull = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessage = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using SdkSequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// Message処理のDevRptExtJobStatusインスタンスをSdk（Sequence処理）のRptJobStatusインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のRptJobStatusインスタンス</returns>
        public static SdkSequence.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(SdkMessageBrowserV41.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {

            // The five rows pair each report property with the Sequence-side property of the same
            // name; JobInformation is the only row specific to job status.
            string[,] cc = new string[5, 2] {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"}, 
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"}, 
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"}, 
                {"DevRptExtJobStatus.User", "RptJobStatus.User"}, 
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}, 
                };
            SdkSequence.IF.RptJobStatusNS.RptJobStatus sC = new SdkSequence.IF.RptJobStatusNS.RptJobStatus();

            CopyValue cv = new CopyValue();

            // The flag is false, the same value the request conversions use for the
            // Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }


    }
}
