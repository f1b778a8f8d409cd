/*
 * Maps the set-print-limitation exchange. ToReqSdkIF copies a DevReqExtSetPrintLimitation request
 * into a new SDK ReqSetPrintLimitation. ToResMessage copies the SDK's ResSetPrintLimitation reply
 * into a new DevResExtSetPrintLimitation. Both build a name table and a blank output, then let
 * CopyValue.CopyTo fill it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Five rows: four common identity members plus PrintLimitation. The left column names
            // the input type.
            string[,] nameMapping =
            {
                { "DevReqExtSetPrintLimitation.ApplicationRegistration","ReqSetPrintLimitation.ApplicationRegistration" },
                { "DevReqExtSetPrintLimitation.DeviceInformation","ReqSetPrintLimitation.DeviceInformation" },
                { "DevReqExtSetPrintLimitation.Session","ReqSetPrintLimitation.Session" },
                { "DevReqExtSetPrintLimitation.User","ReqSetPrintLimitation.User" },
                { "DevReqExtSetPrintLimitation.PrintLimitation","ReqSetPrintLimitation.PrintLimitation" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            // False, as for every conversion whose output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // A single row. Only Result is listed for the reply, with the output message type in
            // the left column.
            string[,] nameMapping =
            {
                { "DevResExtSetPrintLimitation.Result","ResSetPrintLimitation.Result" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            // True because the output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
