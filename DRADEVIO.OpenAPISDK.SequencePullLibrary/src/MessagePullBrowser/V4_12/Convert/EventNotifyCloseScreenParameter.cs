/*
 * Converts a Message-layer close-screen notification into a Sequence-side RptNotifyCloseScreen. It
 * uses a name-pair table and CopyValue.CopyTo, and converts in one direction only.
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
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Message処理のDevRptExtNotifyCloseScreenインスタンスをSdk（Sequence処理）のRptNotifyCloseScreenインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のRptNotifyCloseScreenインスタンス</returns>
        public static SdkSequence.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(SdkMessageBrowserV41.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {

            // Four rows; CloseInfo is the only one specific to this notification.
            string[,] cc = new string[4, 2] {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"}, 
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"}, 
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"}, 
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}, 
                };
            SdkSequence.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen sC = new SdkSequence.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            CopyValue cv = new CopyValue();

            // The flag is false for the Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }


    }
}
