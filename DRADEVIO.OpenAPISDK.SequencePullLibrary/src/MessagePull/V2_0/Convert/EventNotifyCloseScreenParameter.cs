/*
 * Converts a close-screen report from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. The single static method pairs four members in a table and passes them,
 * together with a new target, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Unlike the job-status report, this table has no Session row, so only registration,
            // device information, user and CloseInfo are named.
            String[,] source = new String[4, 2] {
{"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
{"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
{"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
{"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}};
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }
    }
}
