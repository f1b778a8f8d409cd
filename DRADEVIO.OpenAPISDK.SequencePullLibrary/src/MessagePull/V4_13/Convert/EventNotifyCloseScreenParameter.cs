/*
 * Converts the device's close-screen report DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. Like the job-status report, it offers only the device-to-SDK direction.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessagePull4_13Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows with no Session row, so this mapping gives the SDK report no session.
            // CloseInfo is the member specific to this report.
            string[,] CopySet =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation",  "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User",               "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo",          "RptNotifyCloseScreen.CloseInfo"}
            };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }
    }
}
