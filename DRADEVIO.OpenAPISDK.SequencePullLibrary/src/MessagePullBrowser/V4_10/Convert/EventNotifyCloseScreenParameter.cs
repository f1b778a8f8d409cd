/*
 * Converts the close-screen notice DevRptExtNotifyCloseScreen into the SDK's RptNotifyCloseScreen
 * by mapping four same-named members through CopyValue.CopyTo. Unlike the job-status report, the
 * map has no Session row.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 画面終了通知イベントパラメータの変換クラス
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevRptExtNotifyCloseScreen.ApplicationRegistration",		        "RptNotifyCloseScreen.ApplicationRegistration"},
				{"DevRptExtNotifyCloseScreen.DeviceInformation",		        "RptNotifyCloseScreen.DeviceInformation"},
				{"DevRptExtNotifyCloseScreen.User",		        "RptNotifyCloseScreen.User"},
				{"DevRptExtNotifyCloseScreen.CloseInfo",		        "RptNotifyCloseScreen.CloseInfo"}
            };
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();

			// false: the right-column SDK type is the result, the same flag that every report and
			// request conversion here uses.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }


    }
}
