/*
 * Converts a DevRptExtNotifyCloseScreen report message into the SDK's RptNotifyCloseScreen, in one
 * direction only. The static method builds a four-row path table, creates an empty target and a
 * CopyValue helper, calls CopyTo with false, and returns the target. Unlike the job-status report,
 * this table has no Session row.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Convert DevRptExtNotifyCloseScreen to IF Module
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen</param>
        /// <returns>IF Module</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows (ApplicationRegistration, DeviceInformation, User, CloseInfo). Each row
            // pairs STR_Class_DevRptExtNotifyCloseScreen and STR_Class_RptNotifyCloseScreen paths
            // built on the same Resource entry.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevRptExtNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_ApplicationRegistration, Constant.STR_Class_RptNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_ApplicationRegistration},
                { Constant.STR_Class_DevRptExtNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_DeviceInformation, Constant.STR_Class_RptNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_DeviceInformation},
                { Constant.STR_Class_DevRptExtNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_User, Constant.STR_Class_RptNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_User},
                { Constant.STR_Class_DevRptExtNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_CloseInfo, Constant.STR_Class_RptNotifyCloseScreen + CopyValue.Delimiter + Resource.DevRptExtNotifyCloseScreen_CloseInfo },
            };
            // A new RptNotifyCloseScreen per call.
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            CopyValue copyValue = new CopyValue();
            // false, with the input class in the first column.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }
    }
}
