/*
 * Converts the ConfirmConnect notification between the version 2.0 device message types and the
 * SDK interface types. Two static methods each build a small name table, in which the message-side
 * member path comes first and the SDK-side path second. They hand it to CopyValue.CopyTo, passing
 * false for request conversion and true for response conversion. No instance state is shared
 * between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// 機能 : ConfirmConnect通知パラメーターの変換を行うクラス
    /// 備考 : フォーム側とメッセージ間の変換を行う
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
        /// The private constructor leaves only the static members usable, so the class is never
        /// instantiated.
        /// </summary>
        private EventConfirmConnectParameter() { }

        /// <summary>
        /// 機能:MFPParameterにSDK内部形式から入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">SDK内部形式より入力したパラメーター</param>
        /// <returns>変換後のメッセージの型</returns>
        public static MessageAuth2_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect ToResMessage(IF.ResConfirmConnectNS.ResConfirmConnect input)
        {
            // The table is rebuilt on every call. Result is the only member copied back to the
            // device.
            string[,] ParameterTable = new string[1, 2]
                {
                    {"DevResExtConfirmConnect.Result", "ResConfirmConnect.Result"}
                };

            MessageAuth2_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect output = new MessageAuth2_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();

            CopyValue cp = new CopyValue();
            // true selects the response direction, in which the SDK-side object is the source.
            cp.CopyTo(true, ParameterTable, input, output);


            return output;
        }

        /// <summary>
        /// 機能:SDKI/Fパラメーターにメッセージから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">メッセージより入力したパラメーター</param>
        /// <returns>変換後のSDKI/Fの型</returns>
        public static IF.ReqConfirmConnectNS.ReqConfirmConnect ToReqSdkIF(MessageAuth2_0Library.IF.DevReqExtConfirmConnectNS.DevReqExtConfirmConnect input)
        {
            // Only ApplicationRegistration and DeviceInformation are carried into the SDK request,
            // so any other incoming member is not mapped.
            string[,] ParameterTable = new string[2, 2]
                {
                    {"DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration"},
                    {"DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation"}
                };

            // A new SDK request object is created per call and filled from the table rows.
            IF.ReqConfirmConnectNS.ReqConfirmConnect output = new IF.ReqConfirmConnectNS.ReqConfirmConnect();

            CopyValue cp = new CopyValue();
            // false selects the request direction, copying from the device message into the SDK
            // object.
            cp.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
