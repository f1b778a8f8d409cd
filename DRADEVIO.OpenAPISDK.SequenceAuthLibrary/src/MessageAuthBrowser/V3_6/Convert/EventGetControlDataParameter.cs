/*
 * Converts the GetControlData notification for browser message version 3.6 between the device
 * message types and the SDK interface types. ToReqSdkIF maps four incoming members into an SDK
 * request, and ToResMessage maps Result and SelectionData back into the reply. Each method builds
 * a name table, with the message-side path first and the SDK-side path second. Each passes the
 * table to CopyValue.CopyTo, with false for request conversion and true for response conversion.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 機能 : GetControlData通知パラメーターの変換を行うクラス
    /// 備考 : フォーム側とメッセージ間の変換を行う
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// The private constructor leaves only the static members usable.
        /// </summary>
        private EventGetControlDataParameter() { }
        /// <summary>
        /// 機能:SDKI/Fパラメーターにメッセージから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">メッセージより入力したパラメーター</param>
        /// <returns>変換後のSDKI/Fの型</returns>
        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessageAuthBrowser3_6Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Four rows map the incoming request: application registration, device information,
            // the obtain condition and the language code.
            string[,] ParameterTable = new string[4, 2]
                {
                    {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                    {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                    {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                    {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
                };

            // A new SDK request object is created on each call and filled only through the table
            // rows.
            IF.ReqGetControlDataNS.ReqGetControlData output = new IF.ReqGetControlDataNS.ReqGetControlData();

            CopyValue cp = new CopyValue();
            // false selects the request direction, copying from the device message into the SDK
            // object.
            cp.CopyTo(false, ParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// 機能:MFPParameterにSDKI/Fから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">SDKI/Fより入力したパラメーター</param>
        /// <returns>変換後のメッセージの型</returns>
        public static MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Both Result and SelectionData travel back to the device, so the reply carries the
            // selection data as well as the outcome.
            string[,] ParameterTable = new string[2, 2]
                {
                    {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                    {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
                };

            // A new reply message is created per call, so it never aliases the SDK response passed
            // in.
            MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            CopyValue cp = new CopyValue();
            // true selects the response direction, in which the SDK-side object is the source.
            cp.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
