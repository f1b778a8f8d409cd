/*
 * Converts a version 2.1 close-screen report from the device into the SDK's RptNotifyCloseScreen.
 * It works in one direction only, with no response conversion. A single static method builds a
 * four-row name table and passes it, the input and a new target to CopyValue.CopyTo with the flag
 * false. The private constructor blocks instantiation.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// EventNotifyCloseScreenのパラメータを変換するクラス。
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public static RptNotifyCloseScreen ToReqSdkIF(DevRptExtNotifyCloseScreen input)
        {
            string[,] tmpTable;
            RptNotifyCloseScreen sdkIf = null;

            // Rows for ApplicationRegistration, DeviceInformation, User and CloseInfo, with the
            // source DevRptExtNotifyCloseScreen on the left. The method passes false, the same
            // flag as the request conversions, even though these are report types.
            string[,] tmpReqTable = { { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }, //デバイス情報
                                      { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }, //ユーザー情報
                                      { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }, //画面遷移情報
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            sdkIf = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);


            return sdkIf;
        }
    }
}
