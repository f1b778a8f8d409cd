/*
 * Converts the set-print-limitation exchange: the message library's DevReqExtSetPrintLimitation
 * becomes the SDK's ReqSetPrintLimitation, and the SDK's ResSetPrintLimitation becomes
 * DevResExtSetPrintLimitation. Each method builds a path-pair table, creates an empty target, has
 * CopyValue.CopyTo fill it and returns it.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }
        public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            // Five rows: the common registration, device, session and user members plus
            // PrintLimitation.
            string[,] CopyTable =
            {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration" },
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation" },
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session" },
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User" },
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation" }
            };
            ReqSetPrintLimitation outputRes = new ReqSetPrintLimitation();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            // A single Result row; no other DevResExtSetPrintLimitation member is listed.
            string[,] CopyTable =
            {
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" }
            };
            DevResExtSetPrintLimitation outputRes = new DevResExtSetPrintLimitation();
            // True, matching the other SDK-to-message conversions.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
