/*
 * Converts the screen-data change notification between the MessagePull 4.10 interface types and
 * the SequencePull SDK types, in both directions. Each static method builds a two-column table of
 * "Type.Member" names, creates an empty target object, hands the table, input and target to
 * CopyValue.CopyTo, and returns the target. The left column always names the MessagePull-side
 * member and the right column the SDK-side member, whichever way the data flows.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using OCAPIReqData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtNotifyScreenDataNS;
using OCAPIResData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyScreenDataNS;
using SdkReqData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using SdkResData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// 画面情報の変化通知イベント（Parameter）クラス
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The constructor is private, so no instance can be created, and the class is used only
        /// through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter() { }

        /// <summary>
        /// SdkConvert用ReqParameter作成
        /// </summary>
        /// <param name="input">MergeMessageLibraryのReqParameter</param>
        /// <returns>変換済みReqParameter</returns>
        public static SdkReqData.ReqNotifyScreenData ToReqSdkIF(
            OCAPIReqData.DevReqExtNotifyScreenData input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevReqExtNotifyScreenData.ApplicationRegistration",   "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation",         "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session",                   "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User",                      "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen",                    "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList",          "ReqNotifyScreenData.ControlValueList"}
            };

            // 出力用Parameterを作成
            SdkReqData.ReqNotifyScreenData output = new SdkReqData.ReqNotifyScreenData();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // The request moves from the left-column MessagePull type to the right-column SDK
            // type, and the flag is false. ToResMessage moves data the other way and passes true,
            // so the flag follows the copy direction.
            cv.CopyTo(false, list, input, output);

            return output;
        }

        /// <summary>
        /// MergeMessageLibrary用ResParameter作成
        /// </summary>
        /// <param name="input">SdkConvertのResParameter</param>
        /// <returns>変換済みResParameter</returns>
        public static OCAPIResData.DevResExtNotifyScreenData ToResMessage(
            SdkResData.ResNotifyScreenData input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
            };

            // 出力用Parameterを作成
            OCAPIResData.DevResExtNotifyScreenData output = new OCAPIResData.DevResExtNotifyScreenData();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // Result is the only pair in the response table, and the flag is true because the
            // input here is the right-column SDK type.
            cv.CopyTo(true, list, input, output);

            return output;
        }
    }
}
