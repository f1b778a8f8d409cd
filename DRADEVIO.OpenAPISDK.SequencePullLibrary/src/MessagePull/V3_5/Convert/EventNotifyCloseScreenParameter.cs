/*
 * Converts a DevRptExtNotifyCloseScreen report into an RptNotifyCloseScreen by passing four
 * member-name pairs to CopyValue.CopyTo and returning the filled object. Nothing is kept between
 * calls, because the table and the CopyValue instance are created inside the method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevRptExtNotifyCloseScreenNS;

using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        { }
        public static REQEVENT.RptNotifyCloseScreen ToRptSdkIF(DEVREQEXT.DevRptExtNotifyCloseScreen input)
        {
            // Unlike most request tables in these converters, this one has no Session row. Only
            // ApplicationRegistration, DeviceInformation, User and CloseInfo are named for
            // copying, each to the same-named RptNotifyCloseScreen member.
            string[,] param =
                new string[,]
                {
                    {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                    {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                    {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                    {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
                };
            REQEVENT.RptNotifyCloseScreen output = new REQEVENT.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
    }
}
