/*
 * Converts set-print-limitation messages between the MessagePullBrowser 4.1 library types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtSetPrintLimitation to ReqSetPrintLimitation,
 * and ToResMessage maps ResSetPrintLimitation to DevResExtSetPrintLimitation. Each call builds its
 * own table and target, then lets CopyValue.CopyTo do the copy.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventSetPrintLimitationParameter
    {
        #region コンストラクタ
        public EventSetPrintLimitationParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Five rows with the input type on the left; PrintLimitation is the request-specific
            // section.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            CopyValue val = new CopyValue();
            // false matches the input-first table.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // A single row: only Result is listed for the response, with the output type on the
            // left.
            string[,] source_mappingCandidate =
            {
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            CopyValue val = new CopyValue();
            // true matches this output-first table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
