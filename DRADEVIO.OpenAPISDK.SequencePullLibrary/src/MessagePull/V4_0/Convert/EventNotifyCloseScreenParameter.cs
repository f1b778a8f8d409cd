using System;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventNotifyCloseScreen of IF for class
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// EventNotifyCloseScreenParameter
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Message pull SDK IF Convert RptSdkIF processing
        /// </summary>
        /// <param name="input">Convert processing target Message pull SDK IF</param>
        /// <returns>RptNotifyCloseScreen SDK IF</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input) {
            // This converter works in one direction only, and any member without a row keeps the
            // RptNotifyCloseScreen default.
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            // The left column names the device-message type. There is no Session row, so the
            // session is never copied into this report.
            string[,] convtbl =            
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration",     "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation",           "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User",                        "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo",                   "RptNotifyCloseScreen.CloseInfo" }
            };
            // false goes with reading from the left-column type, here the device report.
            new CopyValue().CopyTo(false, convtbl, input, output);

            return output;
        }
    }
}
