/*
 * Converts a close-screen report from DevRptExtNotifyCloseScreen into RptNotifyCloseScreen using a
 * name-pair table and CopyValue.CopyTo. The class offers no reverse conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// NotifyCloseScreen構造体の変更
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
        /// DevRptExtNotifyCloseScreenから外部API受け渡し用のRptNotifyCloseScreenへ変換
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreenへの指定</param>
        /// <returns>RptNotifyCloseScreenの指定</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows with the input type first: ApplicationRegistration, DeviceInformation,
            // User and CloseInfo. This map has no Session row.
            string[,] map = { 
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                };
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            CopyValue copyValue = new CopyValue();
            // false goes with the input type being named in the first column.
            copyValue.CopyTo(false, map, input, output);
            return output;
        }
    }
}
