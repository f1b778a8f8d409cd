/*
 * Converts a DevRptExtNotifyCloseScreen report into the SDK's RptNotifyCloseScreen by handing a
 * table of same-named members to CopyValue.CopyTo. The conversion runs one way only; there is no
 * reply mapping.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows with no Session row. CloseInfo is the only member specific to this report.
            string[,] nameMapping =
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False, since the output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }
    }
}
