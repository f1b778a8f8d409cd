/*
 * Converts a close-screen notification report, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen. Only this one direction is provided, through CopyValue.CopyTo with a
 * path-pair table.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows with no Session row; CloseInfo carries the report's own payload.
            string[,] CopyTable =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            RptNotifyCloseScreen outputRpt = new RptNotifyCloseScreen();
            // False, as in every message-to-SDK conversion here.
            new CopyValue().CopyTo(false, CopyTable, input, outputRpt);
            return outputRpt;
        }
    }
}
