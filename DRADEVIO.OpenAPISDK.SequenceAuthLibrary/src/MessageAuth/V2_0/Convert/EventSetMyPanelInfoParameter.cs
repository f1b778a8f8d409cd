/*
 * Converts the SetMyPanelInformation notification between the version 2.0 device message types and
 * the SDK interface types. ToReqSdkIF maps five incoming members into an SDK request, and
 * ToResMessage maps only Result back into the reply message. Each method builds its own name
 * table, with the message-side path first and the SDK-side path second. Each then hands the table
 * to CopyValue.CopyTo, with false for the request direction and true for the response direction.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// 機能 : SetMyPanelInformation通知パラメーターの変換を行うクラス
    /// 備考 : フォーム側とメッセージ間の変換を行う
    /// </summary>
    internal class EventSetMyPanelInfoParameter
    {
        /// <summary>
        /// The private constructor leaves only the static members usable.
        /// </summary>
        private EventSetMyPanelInfoParameter() { }
        /// <summary>
        /// 機能:SDKI/Fパラメーターにメッセージから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">メッセージより入力したパラメーター</param>
        /// <returns>変換後のSDKI/Fの型</returns>
        public static IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ToReqSdkIF(MessageAuth2_0Library.IF.DevReqExtSetMyPanelInfoNS.DevReqExtSetMyPanelInfo input)
        {
            // Five rows map the incoming notification: application registration, device
            // information, user, language code and the panel data itself.
            string[,] ParameterTable = new string[5, 2]
                {
                    {"DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration"},
                    {"DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation"},
                    {"DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User"},
                    {"DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode"},
                    {"DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo"}
                };

            // A new SDK request object is created on each call, so callers never share the result.
            IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo output = new IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo();

            CopyValue cp = new CopyValue();
            // false selects the request direction, copying from the device message into the SDK
            // object.
            cp.CopyTo(false,ParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// 機能:MFPParameterにSDKI/Fから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">SDKI/Fより入力したパラメーター</param>
        /// <returns>変換後のメッセージの型</returns>
        public static MessageAuth2_0Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ToResMessage(IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo input)
        {
            // Only Result is sent back to the device. Adding a reply member means adding a row
            // here.
            string[,] ParameterTable = new string[1, 2]
                {
                    {"DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result"}
                };

            // A new reply message is created per call and filled from the SDK response.
            MessageAuth2_0Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo output = new MessageAuth2_0Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();

            CopyValue cp = new CopyValue();
            // true selects the response direction, in which the SDK-side object is the source.
            cp.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
