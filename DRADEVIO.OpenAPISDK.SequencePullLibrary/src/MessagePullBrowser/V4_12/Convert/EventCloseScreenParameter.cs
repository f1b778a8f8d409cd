/*
 * Converts the close-screen exchange. A Message-layer DevReqExtCloseScreen request becomes a
 * Sequence-side ReqCloseScreen, and the Sequence-side ResCloseScreen reply becomes a
 * DevResExtCloseScreen. Each method lists property pairs in a string table and hands it, with the
 * input and a new target, to CopyValue.CopyTo.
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
    class EventCloseScreenParameter
    {
        /// <summary>
        /// Message処理のDevReqExtCloseScreenインスタンスをSdk（Sequence処理）のReqCloseScreenインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqCloseScreenインスタンス</returns>
        public static SdkSequence.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {

            // Besides the identification rows shared with the other requests, this request also
            // carries PrintSetting and Screen. The six rows must match the declared size of 6.
            string[,] cc = new string[6, 2] {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"}, 
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"}, 
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"}, 
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"}, 
                {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"}, 
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}, 
                };
            SdkSequence.IF.ReqCloseScreenNS.ReqCloseScreen sC = new SdkSequence.IF.ReqCloseScreenNS.ReqCloseScreen();

            CopyValue cv = new CopyValue();

            // The flag is false for this Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResCloseScreenインスタンスをMessage処理のDevResExtCloseScreenインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtCloseScreenインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SdkSequence.IF.ResCloseScreenNS.ResCloseScreen input)
        {

            // Only Result and DisplayError are listed, so these two are the only pairs given to
            // CopyTo for the reply. A new reply property needs its own row and a larger first
            // dimension.
            string[,] cc = new string[2, 2] {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"}, 
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtCloseScreenNS.DevResExtCloseScreen sC = new SdkMessageBrowserV41.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            CopyValue cv = new CopyValue();

            // The flag is true for this Sequence-to-Message direction, the value every response
            // conversion in this folder passes.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
