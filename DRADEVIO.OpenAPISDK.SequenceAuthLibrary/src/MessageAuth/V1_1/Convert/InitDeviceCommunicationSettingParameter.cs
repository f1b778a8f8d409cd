/*
 * Converts the SDK's device communication settings into the message 1.1
 * DeviceCommunicationSetting, in one direction only. The two types share a name, so the SDK one is
 * reached through the SequenceAuthLib alias. ToMessage copies the three members listed in the
 * constructor's table.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DeviceCommunicationSettingNS;
using SequenceAuthLib =  DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
	/// <summary>
	/// 機器間通信設定  パラメーター変換用クラスです。
	/// </summary>
	internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// パラメーター変換テーブル
        /// </summary>
        string[,] ParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns read the same because the two types have the same name. The first
            // column stands for the message type, which is the output.
            ParameterTable = new string[,] {
                                               { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                               { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                               { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                                           };
        }

        /// <summary>
		/// 送信メッセージへ変換します。
		/// </summary>
		/// <param name="input">業務アプリ向けインタフェース - アプリケーションパラメータの設定</param>
		/// <returns>送信メッセージ - 機器間通信設定</returns>
        public DeviceCommunicationSetting ToMessage(SequenceAuthLib.DeviceCommunicationSetting input)
		{
			DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // The flag is true, as in the other conversions that fill the first-column type.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
		}
	}
}
