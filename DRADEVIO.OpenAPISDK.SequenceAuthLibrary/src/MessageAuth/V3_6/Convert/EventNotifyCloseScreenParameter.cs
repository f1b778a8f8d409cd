/*
 * Converts the message 3.6 operation-complete report from the platform into the application's
 * RptNotifyCloseScreen. It works in one direction only, through a static method with a local
 * four-row table.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 操作完了通知(メッセージ3.6) - パラメーター変換用クラスです。
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - 操作完了確認</param>
        /// <returns>業務アプリ向けインタフェース - 操作完了通知</returns>
        public static RptNotifyCloseScreen ToReqSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // The source is the report type DevRptExtNotifyCloseScreen, named in the first column
            // as the message side.
            string[,] ParameterTable = { 
                                          { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }
                                        , { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }
                                        , { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }
                                        , { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
                                      };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // The flag is false because the first-column type is the input, matching the other
            // received-message conversions.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
