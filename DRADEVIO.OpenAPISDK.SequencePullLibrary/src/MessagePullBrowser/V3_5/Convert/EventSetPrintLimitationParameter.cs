/*
 * Converts the set-print-limitation event between the 3.5 message library and the SDK. The device
 * request becomes ReqSetPrintLimitation, and ResSetPrintLimitation becomes the device response.
 * Each direction builds a table of property-name pairs, creates an empty target and passes both to
 * CopyValue.CopyTo. It passes false when the input is the message-library type and true when it is
 * the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtSetPrintLimitation→ReqSetPrintLimitation 変換とResSetPrintLimitation→DevResExtSetPrintLimitation変換
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// DevReqExtSetPrintLimitation→ReqSetPrintLimitationに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation
            ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            // Five rows. PrintLimitation is the event-specific entry.
            String[,] copyArray =
            {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
                {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResSetPrintLimitation→DevResExtSetPrintLimitationへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtSetPrintLimitation
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // A single row, so of the SDK result only Result is named for the device response.
            String[,] copyArray =
            {
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
            };
            DevResExtSetPrintLimitation output = new DevResExtSetPrintLimitation();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
