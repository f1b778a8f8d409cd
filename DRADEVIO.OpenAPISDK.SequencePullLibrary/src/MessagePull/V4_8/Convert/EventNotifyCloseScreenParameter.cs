/*
 * Converts a close-screen notification from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. It works in one direction only, with a four-row path table passed to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {

        }

        public static RptNotifyCloseScreen ToRptSdkIF(
            DevRptExtNotifyCloseScreen input)
        {
            // Four rows, with no Session row, unlike most tables here. CloseInfo carries the
            // notification's own data.
            string[,] args_link = new string[4, 2]{
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration" , "RptNotifyCloseScreen.ApplicationRegistration" }
                ,{ "DevRptExtNotifyCloseScreen.DeviceInformation" , "RptNotifyCloseScreen.DeviceInformation" }
                ,{ "DevRptExtNotifyCloseScreen.User" , "RptNotifyCloseScreen.User" }
                ,{ "DevRptExtNotifyCloseScreen.CloseInfo" , "RptNotifyCloseScreen.CloseInfo" }
            };

            RptNotifyCloseScreen output
                = new RptNotifyCloseScreen();

            CopyValue copyValue = new CopyValue();

            // Passes false because the first column names the input type.
            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }
    }
}
