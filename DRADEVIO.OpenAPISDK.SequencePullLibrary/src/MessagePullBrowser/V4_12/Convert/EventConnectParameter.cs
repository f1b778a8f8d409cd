/*
 * Converts the connect exchange. The Message-layer connect request becomes a Sequence-side
 * ReqConnect, and the Sequence-side ResConnect reply becomes a DevResExtConnect. Each direction
 * uses a name-pair table and CopyValue.CopyTo on a new target.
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
    class EventConnectParameter
    {
        /// <summary>
        /// Message処理のDevReqExtConnectインスタンスをSdk（Sequence処理）のReqConnectインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqConnectインスタンス</returns>
        public static SdkSequence.IF.ReqConnectNS.ReqConnect ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {

            // Unlike the other request tables here, this one has no Session or User row; only the
            // registration, device and language data are copied.
            string[,] cc = new string[3, 2] {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"}, 
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"}, 
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}, 
                };
            SdkSequence.IF.ReqConnectNS.ReqConnect sC = new SdkSequence.IF.ReqConnectNS.ReqConnect();

            CopyValue cv = new CopyValue();

            // The flag is false for the Message-to-Sequence direction.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResConnectインスタンスをMessage処理のDevResExtConnectインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtConnectインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SdkSequence.IF.ResConnectNS.ResConnect input)
        {

            // Session appears on the reply side here, one of only two pairs copied back to the
            // Message layer.
            string[,] cc = new string[2, 2] {
                {"DevResExtConnect.Result", "ResConnect.Result"}, 
                {"DevResExtConnect.Session", "ResConnect.Session"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtConnectNS.DevResExtConnect sC = new SdkMessageBrowserV41.IF.DevResExtConnectNS.DevResExtConnect();

            CopyValue cv = new CopyValue();

            // The flag is true for the Sequence-to-Message direction.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
