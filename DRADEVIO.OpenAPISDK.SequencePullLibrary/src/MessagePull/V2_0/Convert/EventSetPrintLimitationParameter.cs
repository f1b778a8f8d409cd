/*
 * Converts set-print-limitation data between the MessagePull2_0Library message types and the
 * SequencePullLibrary SDK types, in both directions. Each static method builds a table of paired
 * property paths, creates an empty destination object and passes both objects with the table to
 * CopyValue.CopyTo, then returns the destination.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }

        public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            // Rows put the message-side path first and the SDK-side path second; a member that has
            // no row here is not named to the copy.
            string[,] param = new string[,] 
        {
           {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"}
           ,{"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"}
           ,{"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"}
           ,{"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"}
           ,{"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
        };

            ReqSetPrintLimitation dst = new ReqSetPrintLimitation();
            CopyValue copy = new CopyValue();
            // ToResMessage keeps the same column order but passes true here, so this flag is the
            // only argument that differs between the two directions.
            copy.CopyTo(false, param, input, dst);

            return dst;
        }

        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            // Result is the only member paired for the response.
            string[,] param = new string[,] 
        {
           {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
        };

            DevResExtSetPrintLimitation dst = new DevResExtSetPrintLimitation();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param, input, dst);

            return dst;
        }
    }
}
