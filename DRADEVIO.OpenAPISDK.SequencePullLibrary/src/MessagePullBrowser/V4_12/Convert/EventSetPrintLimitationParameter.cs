/*
 * Converts the set-print-limitation exchange. The Message-layer request becomes a Sequence-side
 * ReqSetPrintLimitation, and the ResSetPrintLimitation reply becomes a
 * DevResExtSetPrintLimitation. Each method fills a new target by passing a string table of
 * property pairs, the input and the target to CopyValue.CopyTo.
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
    class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// Message処理のDevReqExtSetPrintLimitationインスタンスをSdk（Sequence処理）のReqSetPrintLimitationインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqSetPrintLimitationインスタンス</returns>
        public static SdkSequence.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {

            // The five rows are the shared identification data plus PrintLimitation. The declared
            // size of 5 must match the row count or the initializer will not compile.
            string[,] cc = new string[5, 2] {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"}, 
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"}, 
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"}, 
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"}, 
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}, 
                };
            SdkSequence.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation sC = new SdkSequence.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            CopyValue cv = new CopyValue();

            // The flag is false because the input is the Message-side type named in the left
            // column.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResSetPrintLimitationインスタンスをMessage処理のDevResExtSetPrintLimitationインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtSetPrintLimitationインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(SdkSequence.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {

            // A table with a single row still needs both dimensions, here 1 by 2, so only Result
            // is copied into the reply.
            string[,] cc = new string[1, 2] {
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation sC = new SdkMessageBrowserV41.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            CopyValue cv = new CopyValue();

            // The flag is true because the input is the Sequence-side type named in the right
            // column.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
