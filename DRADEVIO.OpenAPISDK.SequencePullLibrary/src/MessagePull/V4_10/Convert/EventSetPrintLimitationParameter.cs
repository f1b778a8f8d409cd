/*
 * Converts the print-limitation setting event between the MessagePull 4.10 types and the
 * SequencePull SDK types, using the same table-driven copy as the screen-data converter. Each
 * method builds "Type.Member" pairs, creates an empty target, calls CopyValue.CopyTo and returns
 * the target. The request table lists five members, ending with PrintLimitation, and the response
 * table lists only Result. In both tables the MessagePull side is in the left column and the SDK
 * side is in the right.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using OCAPIReqData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtSetPrintLimitationNS;
using OCAPIResData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtSetPrintLimitationNS;
using SdkReqData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using SdkResData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// 印刷プロパティの設定通知イベント（Parameter）クラス
    /// </summary>
    class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// The constructor sets nothing, and both converters are static and work without an
        /// instance.
        /// </summary>
        public EventSetPrintLimitationParameter() { }

        /// <summary>
        /// SdkConvert用ReqParameter作成
        /// </summary>
        /// <param name="input">MergeMessageLibraryのReqParameter</param>
        /// <returns>変換済みReqParameter</returns>
        public static SdkReqData.ReqSetPrintLimitation ToReqSdkIF(
            OCAPIReqData.DevReqExtSetPrintLimitation input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration",   "ReqSetPrintLimitation.ApplicationRegistration"},
                {"DevReqExtSetPrintLimitation.DeviceInformation",         "ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session",                   "ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User",                      "ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation",           "ReqSetPrintLimitation.PrintLimitation"}
            };

            // 出力用Parameterを作成
            SdkReqData.ReqSetPrintLimitation output = new SdkReqData.ReqSetPrintLimitation();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // The flag is false because the input is the left-column MessagePull type, while the
            // response path passes true.
            cv.CopyTo(false, list, input, output);

            return output;
        }

        /// <summary>
        /// MergeMessageLibrary用ResParameter作成
        /// </summary>
        /// <param name="input">SdkConvertのResParameter</param>
        /// <returns>変換済みResParameter</returns>
        public static OCAPIResData.DevResExtSetPrintLimitation ToResMessage(
            SdkResData.ResSetPrintLimitation input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
            };

            // 出力用Parameterを作成
            OCAPIResData.DevResExtSetPrintLimitation output = new OCAPIResData.DevResExtSetPrintLimitation();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // The input here is the right-column SDK type, so the flag is true even though the
            // left column still names the output type.
            cv.CopyTo(true, list, input, output);

            return output;
        }
    }
}
