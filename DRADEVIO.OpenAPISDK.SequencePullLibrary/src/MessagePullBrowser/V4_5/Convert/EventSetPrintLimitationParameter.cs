/*
 * Converts the print-limitation exchange. ToReqSdkIF fills a new ReqSetPrintLimitation from five
 * paths of a DevReqExtSetPrintLimitation, ending with PrintLimitation. ToResMessage fills a new
 * DevResExtSetPrintLimitation from the Result of a ResSetPrintLimitation. Both hand
 * CopyValue.CopyTo a path table, the input, the fresh output and a direction flag.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventSetPrintLimitationParameter()
        {

        }

        /// <summary>
        /// ReqSetPrintLimitation
        /// </summary>
        public static SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            // Each row pairs an input path and an output path with the same property name. The
            // size 5 must equal the row count or the code does not compile.
            string[,] strParam = new string[5, 2]
            {
                { "DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration" },
                { "DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation" },
                { "DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session" },
                { "DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User" },
                { "DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation" },
            };
            SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtSetPrintLimitation
        /// </summary>
        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            // This table has a single row, so only Result is mapped back. It keeps the same
            // two-column string[,] shape that every other call passes to CopyTo.
            string[,] strParam = new string[1, 2]
            {
                { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" }
            };
            DevResExtSetPrintLimitation output = new DevResExtSetPrintLimitation();
            // The flag is true here, as in every conversion toward a message type in this folder.
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
