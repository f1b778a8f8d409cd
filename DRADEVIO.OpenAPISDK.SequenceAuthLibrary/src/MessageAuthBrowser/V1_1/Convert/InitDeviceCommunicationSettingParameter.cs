/*
 * Maps device communication settings from the SDK interface model to the version 1.1 message
 * model. A new message object is filled by CopyValue.CopyTo from the SendSetting, ReceiveSetting
 * and FunctionVersionSetting pairs, with the true flag used for this direction.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// メッセージの型変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// ToMessage is static, so it can be called without this public constructor.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// IF⇒メッセージ へのメッセージの型変換補助関数。
        /// </summary>
        public static MessageAuthBrowser1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
				{"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
				{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
			};
            //データモデル(Message)への変換
            var output = new MessageAuthBrowser1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);

            // Only the three listed settings are named to CopyTo, and the type names on both sides
            // match because the two classes differ only by namespace.
            return output;
        }
    }
}
