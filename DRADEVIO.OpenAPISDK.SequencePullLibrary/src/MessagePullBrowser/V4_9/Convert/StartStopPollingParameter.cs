/*
 * Converts a SequencePull ReqStartStopPolling request into a 4.9 AppReqExtStartStopPolling
 * message. ToReqMessage creates an empty message, has CopyValue.CopyTo fill it by the member paths
 * in its table, and returns it. The private constructor leaves the static method as the only entry
 * point.
 */
using System;
using System.Collections.Generic;
using SDKMessagePull4_9 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Global = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>ポーリング開始/停止(リクエスト)引数変換クラス</summary>
    internal class StartStopPollingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        /// <summary>
        /// ポーリング開始/停止(リクエスト)
        /// </summary>
        public static SDKMessagePull4_9.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(SDKSequencePull.ReqStartStopPollingNS.ReqStartStopPolling input)
        {
            // The left column is the path on the output and the right column is the path on the
            // input. The four rows cover session, registration, the start/stop user-data scan
            // setting and the user-data scan info. No other member is carried over.
            string[,] ary = {
                                {"AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session"},
                                {"AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration"},
                                {"AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting"},
                                {"AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo"}
                            };
            SDKMessagePull4_9.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling instance = new SDKMessagePull4_9.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ary, input, instance);

            // This method sets nothing beyond what the CopyTo call above wrote.
            return instance;
        }
    }
}
