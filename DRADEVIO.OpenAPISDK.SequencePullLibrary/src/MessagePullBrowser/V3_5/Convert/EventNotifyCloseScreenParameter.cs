/*
 * Converts the close-screen notification report from the 3.5 message library into the SDK's
 * RptNotifyCloseScreen. There is only this one direction, with no response conversion. A new
 * target is filled through CopyValue.CopyTo from a table of property-name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevRptExtNotifyCloseScreen→RptNotifyCloseScreen 変換
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// DevRptExtNotifyCloseScreen→RptNotifyCloseScreenに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen
            ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows. There is no Session row, unlike the job-status report; CloseInfo is the
            // event-specific entry.
            String[,] copyArray =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };
            // A new target per call.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False, because the input is the message-library type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }
    }
}
