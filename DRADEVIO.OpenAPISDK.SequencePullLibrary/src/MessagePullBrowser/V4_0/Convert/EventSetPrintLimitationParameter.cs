/*
 * Converts the set-print-limitation exchange. ToReqSdkIF fills a new ReqSetPrintLimitation from a
 * device DevReqExtSetPrintLimitation. ToResMessage fills a new DevResExtSetPrintLimitation from a
 * ResSetPrintLimitation. Both go through CopyValue.CopyTo with a type.property name table whose
 * first column is the device type. The flag is false toward SequencePull and true toward the
 * device.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventSetPrintLimitationParameter
    {
        public EventSetPrintLimitationParameter()
        {
        }

        public static IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {

            // Five pairs; PrintLimitation is the only entry beyond the common registration,
            // device, session and user fields.
            string[,] keyPairs = new string[5, 2]{ { "DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                                                       { "DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                                                       { "DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                                                       { "DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                                                       { "DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;
        }

        /// <summary>
        /// Response direction with a true flag; the input is the SequencePull object.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {

            // A single-row table, still declared [1, 2] so that CopyTo gets the same two-column
            // shape as the other tables.
            string[,] keyPairs = new string[1, 2]{ { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"} };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;    
        }
    }
}
