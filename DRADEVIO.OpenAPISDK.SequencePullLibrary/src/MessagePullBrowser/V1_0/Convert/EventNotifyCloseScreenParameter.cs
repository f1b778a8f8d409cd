/*
 * Turns a close-screen notification message, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen. It passes a four-row path table, the input and a new RptNotifyCloseScreen
 * to CopyValue.CopyTo with the flag false. No reverse conversion is defined.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[画面表示終了通知]イベントの電文パラメータ変換処理
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(MessagePullBrowser1_0Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                    {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                    {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                    {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
                };

            //帳票出力用アプリ登録
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();

            // Unlike the job-status report, no Session row is mapped; CloseInfo is the
            // event-specific member.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }

    }
}
