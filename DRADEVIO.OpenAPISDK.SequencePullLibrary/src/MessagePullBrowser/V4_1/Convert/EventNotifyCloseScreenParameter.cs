/*
 * Maps a MessagePullBrowser 4.1 close-screen notification, DevRptExtNotifyCloseScreen, into the
 * SequencePullLibrary RptNotifyCloseScreen type. There is only the one direction, done by a member
 * table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventNotifyCloseScreenParameter
    {
        #region コンストラクタ
        public EventNotifyCloseScreenParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows with the input type on the left. CloseInfo is listed, but there is no
            // Session row.
            string[,] source_mappingCandidate =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            CopyValue val = new CopyValue();
            // false matches the input-first column order.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }
    }
}
