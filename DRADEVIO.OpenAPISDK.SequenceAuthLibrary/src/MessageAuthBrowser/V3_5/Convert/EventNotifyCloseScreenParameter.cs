/*
 * Converts a DevRptExtNotifyCloseScreen from the MessageAuthBrowser 3.5 library into the common
 * RptNotifyCloseScreen by handing a new output and a four-row field-name table to
 * CopyValue.CopyTo. Unlike the request/response converters, it has a single direction only, for
 * this report message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    // NotifyCloseScreenパラメータ変換クラス
    // V3.5クラス→共通
    internal class EventNotifyCloseScreenParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private EventNotifyCloseScreenParameter() {}

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] infoTable = new string[4, 2]{  { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
					 { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
					 { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
					 { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
					};

        /// <summary>
        /// [共通用]変換前 → 変換後　ReportNotify
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通応答情報</returns>
        public static RptNotifyCloseScreen ToReqSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = infoTable;
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            CopyValue copy = new CopyValue();
            // false is passed, as in the other Dev-to-common conversions. ApplicationRegistration,
            // DeviceInformation, User and CloseInfo are the only names given.
            copy.CopyTo(false, fieldNameTable, input, output);
            return output;
        }
    }
}
