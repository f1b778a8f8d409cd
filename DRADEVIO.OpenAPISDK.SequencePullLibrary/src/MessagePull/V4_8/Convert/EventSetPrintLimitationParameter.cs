/*
 * Converts a set-print-limitation event in both directions, following the same pattern as the
 * other event converters. ToReqSdkIF maps the device request into the SDK request, and
 * ToResMessage maps the SDK response into the device response. In each, a path table, the input
 * and a fresh target go to CopyValue.CopyTo, and the target is returned. Unlike
 * EventNotifyScreenDataParameter, the constructor here is public, although both methods are
 * static.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation
                ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Five rows: four members shared with the other event requests, plus PrintLimitation,
            // which is specific to this event.
            var AddCopyinfos = new string[,] 
            { 
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration" },
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation" },
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session" },
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User" },
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation" }
            };

            var s = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            // The first argument is false for the request direction.
            new CopyValue().CopyTo(false, AddCopyinfos, input, s);

            return s;
        }

        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // Only Result appears in this table, so it is the single member named for the
            // response.
            var AddCopyinfos = new string[,] 
            { 
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" }
            };

            var s = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            // The first argument is true for the response direction, matching the other
            // ToResMessage methods.
            new CopyValue().CopyTo(true, AddCopyinfos, input, s);

            return s;
        }
    }
}
