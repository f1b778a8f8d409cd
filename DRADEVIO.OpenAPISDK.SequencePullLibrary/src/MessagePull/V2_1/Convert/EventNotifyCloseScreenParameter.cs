/*
 * Converts a close-screen notification from message-pull 2.1 into RptNotifyCloseScreen, in one
 * direction only. ToRptSdkIF names four members, including CloseInfo, in a table. It passes the
 * table, the input and a new output to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        } // EventNotifyCloseScreenParameter

        static public RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Unlike the job-status report, this table has no Session row; only the registration,
            // device, user and CloseInfo members are named.
            string[,] copyTable = 
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration" , "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation" , "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User" , "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo" , "RptNotifyCloseScreen.CloseInfo" },
            };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToRptSdkIF
    } // class
} // namespace
