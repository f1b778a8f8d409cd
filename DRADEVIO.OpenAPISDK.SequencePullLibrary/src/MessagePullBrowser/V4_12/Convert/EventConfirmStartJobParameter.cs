/*
 * Converts the confirm-start-job exchange. The Message-layer request becomes a Sequence-side
 * ReqConfirmStartJob, and the Sequence-side reply becomes a Message-layer
 * DevResExtConfirmStartJob. Both methods build a table of property-name pairs and let
 * CopyValue.CopyTo fill a newly created target from the input.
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
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Message処理のDevReqExtConfirmStartJobインスタンスをSdk（Sequence処理）のReqConfirmStartJobインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqConfirmStartJobインスタンス</returns>
        public static SdkSequence.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {

            // The four rows cover only identification and session data, with no job settings,
            // unlike the StartJob request table.
            string[,] cc = new string[4, 2] {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"}, 
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"}, 
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"}, 
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}, 
                };
            SdkSequence.IF.ReqConfirmStartJobNS.ReqConfirmStartJob sC = new SdkSequence.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            CopyValue cv = new CopyValue();

            // The flag is false because the input here is the Message-side type named in the left
            // column.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResConfirmStartJobインスタンスをMessage処理のDevResExtConfirmStartJobインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtConfirmStartJobインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SdkSequence.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {

            // This reply table has the same two rows, Result and DisplayError, as the close-screen
            // reply.
            string[,] cc = new string[2, 2] {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"}, 
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob sC = new SdkMessageBrowserV41.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            CopyValue cv = new CopyValue();

            // The flag is true because the input is the Sequence-side type named in the right
            // column.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
