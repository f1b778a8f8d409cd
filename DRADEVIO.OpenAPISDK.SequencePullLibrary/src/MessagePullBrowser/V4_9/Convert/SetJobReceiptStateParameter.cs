/*
 * Converts a SequencePull ReqSetJobReceiptState request into a 4.9 AppReqExtSetJobReceiptState
 * message. ToReqMessage creates an empty message, has CopyValue.CopyTo fill it by the member paths
 * in its table, and returns it with no further steps. The private constructor leaves the static
 * method as the only entry point.
 */
using System;
using System.Collections.Generic;
using SDKMessagePull4_9 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Global = DRADEVIO.OpenAPISDK.SequencePullLibrary;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>ジョブ受信状態変更(リクエスト)引数変換クラス</summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// ジョブ受信状態変更(リクエスト)
        /// </summary>
        public static SDKMessagePull4_9.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SDKSequencePull.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The left column is the path on the output message and the right column is the path
            // on the input. Only registration, session and start-key state are listed, so this
            // method copies nothing else.
            string[,] ary = {
                                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
                            };
            SDKMessagePull4_9.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState instance = new SDKMessagePull4_9.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ary, input, instance);

            // This method sets nothing beyond what CopyTo wrote from the table.
            return instance;
        }
    }
}
