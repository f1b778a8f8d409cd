/*
 * Converts a ReqStartStopPolling request into the AppReqExtStartStopPolling message for the 4_12
 * library. A four-row name table handed to CopyValue.CopyTo carries session, application
 * registration, the start/stop user data scan setting and the user data scan info onto a new
 * message, which is returned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// StartStopPollingParameterクラス
    /// </summary>
    internal class StartStopPollingParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static method.
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        /// <summary>
        /// Data Get Start/Stop情報を送信用のパラメータへ変換
        /// </summary>
        public static AppReqExtStartStopPolling ToReqMessage(ReqStartStopPolling input)
        {
            // Each row pairs a member of the outgoing message, first, with the request member it
            // comes from, second.
            string[,] param1 =
                {
                    { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                    { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                    { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                    { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" },
                };

            AppReqExtStartStopPolling send = new AppReqExtStartStopPolling();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param1, input, send);

            return send;
        }
    }
}
