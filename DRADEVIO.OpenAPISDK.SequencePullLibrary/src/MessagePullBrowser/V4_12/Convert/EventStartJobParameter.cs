/*
 * Converts the start-job exchange. The Message-layer request becomes a Sequence-side ReqStartJob,
 * and the ResStartJob reply becomes a DevResExtStartJob. Both methods describe property pairs in a
 * string table and hand it, with the input and a new target, to CopyValue.CopyTo.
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
    class EventStartJobParameter
    {
        /// <summary>
        /// Message処理のDevReqExtStartJobインスタンスをSdk（Sequence処理）のReqStartJobインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqStartJobインスタンス</returns>
        public static SdkSequence.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {

            // Eight rows; along with the shared identification data, this request carries
            // PrintSetting, FileName, theSignedForm and Stream. The spelling must match the
            // property names exactly, because the compiler does not check these strings.
            string[,] cc = new string[8, 2] {
                {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"}, 
                {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"}, 
                {"DevReqExtStartJob.Session", "ReqStartJob.Session"}, 
                {"DevReqExtStartJob.User", "ReqStartJob.User"}, 
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"}, 
                {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"}, 
                {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"}, 
                {"DevReqExtStartJob.Stream", "ReqStartJob.Stream"}, 
                };
            SdkSequence.IF.ReqStartJobNS.ReqStartJob sC = new SdkSequence.IF.ReqStartJobNS.ReqStartJob();

            CopyValue cv = new CopyValue();

            // The flag is false for the Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResStartJobインスタンスをMessage処理のDevResExtStartJobインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtStartJobインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SdkSequence.IF.ResStartJobNS.ResStartJob input)
        {

            // The reply copies back Result and PrintObjectSetting.
            string[,] cc = new string[2, 2] {
                {"DevResExtStartJob.Result", "ResStartJob.Result"}, 
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtStartJobNS.DevResExtStartJob sC = new SdkMessageBrowserV41.IF.DevResExtStartJobNS.DevResExtStartJob();

            CopyValue cv = new CopyValue();

            // The flag is true for the Sequence-to-Message direction.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
