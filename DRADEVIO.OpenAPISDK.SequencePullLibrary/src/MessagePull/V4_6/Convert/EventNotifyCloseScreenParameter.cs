/*
 * Converts a version 4.6 device close-screen notification into the SDK's RptNotifyCloseScreen
 * through CopyValue.CopyTo and a table of property paths. No response conversion exists here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessagePull4_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows. Unlike the other request tables, this one has no Session entry, and
            // CloseInfo is the only report-specific field.
            string[,] copyMap = new string[,]
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }
    }
}
