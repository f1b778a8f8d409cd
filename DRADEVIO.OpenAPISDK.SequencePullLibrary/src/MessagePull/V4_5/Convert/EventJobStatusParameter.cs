/*
 * Converts a DevRptExtJobStatus report message into the SDK's RptJobStatus. There is only one
 * direction, as this file has no response conversion. The static method builds a five-row table of
 * paired member paths, creates an empty RptJobStatus and a CopyValue helper, calls CopyTo with
 * false, and returns the RptJobStatus.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Convert DevRptExtJobStatus to IF Module
        /// </summary>
        /// <param name="input">DevRptExtJobStatus</param>
        /// <returns>IF Module</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows (Session, ApplicationRegistration, DeviceInformation, User,
            // JobInformation). Each row pairs STR_Class_DevRptExtJobStatus and
            // STR_Class_RptJobStatus paths built on the same DevRptExtJobStatus_ Resource entry.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevRptExtJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_Session, Constant.STR_Class_RptJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_Session},
                { Constant.STR_Class_DevRptExtJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_ApplicationRegistration, Constant.STR_Class_RptJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_ApplicationRegistration},
                { Constant.STR_Class_DevRptExtJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_DeviceInformation, Constant.STR_Class_RptJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_DeviceInformation},
                { Constant.STR_Class_DevRptExtJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_User, Constant.STR_Class_RptJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_User },
                { Constant.STR_Class_DevRptExtJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_JobInformation, Constant.STR_Class_RptJobStatus + CopyValue.Delimiter + Resource.DevRptExtJobStatus_JobInformation }
            };
            // A new RptJobStatus per call.
            RptJobStatus output = new RptJobStatus();
            CopyValue copyValue = new CopyValue();
            // false, since the first column names the input class.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }
    }
}
