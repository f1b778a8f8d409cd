/*
 * Converts a device close-screen notification from the browser 1.5 message library into the SDK
 * report type. It copies four named members through CopyValue.CopyTo, and the private constructor
 * leaves only the static method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        private EventNotifyCloseScreenParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToReqSdkIF(MessageAuthBrowser1_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Each row pairs a library message member path, first, with the SDK member path,
            // second. Members not listed keep the new instance's defaults.
            string[,] copyList = { 
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
                                 };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen retValue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // false is passed here, where the SDK type is filled; the converters that fill a
            // library message pass true.
            new CopyValue().CopyTo(false, copyList, input, retValue);

            return retValue;
        }
    }
}
