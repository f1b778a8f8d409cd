/*
 * Converts a close-screen notification report from DevRptExtNotifyCloseScreen into this library's
 * RptNotifyCloseScreen, one way only, by copying four named members with CopyValue.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Convert to the RptNotifyCloseScreen
        /// </summary>
        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Among the tables that carry User in from the message side, this is the only one
            // without a Session row. CloseInfo keeps its name across the two types.
            string[,] baseList = {
                                     {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                                     {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                                     {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                                     {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                                 };

            var output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
    }
}
