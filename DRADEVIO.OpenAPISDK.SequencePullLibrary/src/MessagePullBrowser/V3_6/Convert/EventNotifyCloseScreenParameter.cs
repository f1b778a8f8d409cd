/*
 * Converts the device's close-screen notification, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen using a table of dotted property paths and a single CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Device->Browser プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows. Unlike the job-status report, there is no Session row, and CloseInfo is
            // the only property specific to this report.
            string[,] copyValue = new string[,]{
                    { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"    },
                    { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"    },
                    { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"    },
                    { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"    },
                };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            // Passes false because the output is an SDK object; no reply conversion is defined for
            // this notification.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

    }
}
