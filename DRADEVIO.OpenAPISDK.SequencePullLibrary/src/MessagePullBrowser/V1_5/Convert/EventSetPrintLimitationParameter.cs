/*
 * Converts the set-print-limitation request and its reply between the v1.5 message library and
 * this library. ToReqSdkIF copies five members, PrintLimitation among them, from
 * DevReqExtSetPrintLimitation into a new ReqSetPrintLimitation. ToResMessage places only the
 * Result of a ResSetPrintLimitation into a new DevResExtSetPrintLimitation. Each call fills its
 * fresh object through its own CopyValue, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqSetPrintLimitation
        /// </summary>
        public static IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // The input type is on the left and the output type on the right, paired with false
            // below. PrintLimitation appears in no other table.
            string[,] baseList = {
                                     {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                                     {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                                     {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                                     {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                                     {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
                                 };

            var output = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtSetPrintLimitation
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // A single row: Result is the only member named for the reply, so no other member of
            // DevResExtSetPrintLimitation is named to the copy.
            string[,] baseList = {
                                     {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
