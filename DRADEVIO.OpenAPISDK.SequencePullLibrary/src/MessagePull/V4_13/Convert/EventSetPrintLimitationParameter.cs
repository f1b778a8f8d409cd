/*
 * Maps a print-limitation request from the 4_13 message type to the SDK interface type, and maps
 * the SDK response back, in the same table-driven way. A fresh output object is created, a
 * two-column table names the properties to carry over, and CopyValue.CopyTo fills the output from
 * the input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter() { }

        public static IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // The left column is rooted at the input type name and the right column at the output
            // type name. The member names match on both sides.
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                    {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                    {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                    {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                    {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
                };

            SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            CopyValue converter = new CopyValue();
            converter.CopyTo(false, theConvertPropertyList, input, output);

            return output;
        }

        public static MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
                };

            MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            CopyValue converter = new CopyValue();
            // The response call passes true as the first argument, where the request call passes
            // false. The table here carries only Result.
            converter.CopyTo(true, theConvertPropertyList, input, output);

            return output;
        }
    }
}
