/*
 * Turns a DevRptExtNotifyCloseScreen report message into the SDK's RptNotifyCloseScreen by having
 * CopyValue.CopyTo fill a new output from a table of same-named member pairs.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }
        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessagePull3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // There are four input-first rows. Unlike the job-status report, this table has no
            // Session row, so only registration, device, user and CloseInfo are named.
            String[,] rule =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
            };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False matches the input-first table, as in the other report converter.
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
    }
}
