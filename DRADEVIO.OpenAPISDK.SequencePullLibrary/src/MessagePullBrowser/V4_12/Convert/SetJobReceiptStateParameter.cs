/*
 * Converts a ReqSetJobReceiptState request into the AppReqExtSetJobReceiptState message sent
 * through the 4_12 library. A three-row name table handed to CopyValue.CopyTo carries the
 * application registration, session and start key state from the request onto a new message, which
 * is returned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// SetJobReceiptStateParameterクラス
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Private, so no instance is created from outside and the class is used only through its
        /// static method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// ジョブ受付状態変更情報を送信用のパラメータへ変換
        /// </summary>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // In each row the first name is on the message being built and the second on the
            // incoming request.
            string[,] param1 =
                {
                    { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                    { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                    { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
                };

            AppReqExtSetJobReceiptState send = new AppReqExtSetJobReceiptState();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param1, input, send);

            return send;
        }
    }
}
