/*
 * Converts the get-screen exchange. The Message-layer request becomes a Sequence-side
 * ReqGetScreen, and the ResGetScreen reply becomes a DevResExtGetScreen. Each method pairs
 * property names in a string table and lets CopyValue.CopyTo fill a new target object from the
 * input.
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
    class EventGetScreenParameter
    {
        /// <summary>
        /// Message処理のDevReqExtGetScreenインスタンスをSdk（Sequence処理）のReqGetScreenインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqGetScreenインスタンス</returns>
        public static SdkSequence.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {

            // The six rows cover the shared identification data plus EventInfo and Langcode.
            string[,] cc = new string[6, 2] {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"}, 
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"}, 
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"}, 
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"}, 
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"}, 
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}, 
                };
            SdkSequence.IF.ReqGetScreenNS.ReqGetScreen sC = new SdkSequence.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue cv = new CopyValue();

            // The flag is false for the Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResGetScreenインスタンスをMessage処理のDevResExtGetScreenインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtGetScreenインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SdkSequence.IF.ResGetScreenNS.ResGetScreen input)
        {

            // The reply copies back Result and Screen only.
            string[,] cc = new string[2, 2] {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"}, 
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtGetScreenNS.DevResExtGetScreen sC = new SdkMessageBrowserV41.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue cv = new CopyValue();

            // The flag is true for the Sequence-to-Message direction.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
