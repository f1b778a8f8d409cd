/*
 * Builds the message library's DeviceCommunicationSetting from the SDK's setting of the same name.
 * It copies the send, receive and function-version settings, each listed under the same property
 * name on both sides. The using directives sit inside the namespace, so the unqualified type name
 * resolves to the message library's type. The input stays fully qualified as the SDK type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

    /// <summary>
    /// DeviceCommunicationSetting初期化 SDK固有情報I/F変換コンバータ
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        // ****************************************
        // 変数
        // ****************************************
        /// <summary>
        /// パラメータ変換テーブル
        /// </summary>
        private string[,] m_ParameterTable;

        // ****************************************
        // メソッド
        // ****************************************
    
        /// <summary>
        /// 初期化
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // DeviceCommunicationSetting -> DeviceCommunicationSetting
            m_ParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
				{"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
				{"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
				#endregion
				#endregion テーブル初期設定
            };
        }
    
        /// <summary>
        /// 送信SDK固有IF→送信メッセージIFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        public DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // This unqualified name is the message-side type, brought in by the using directive
            // for its namespace. A fresh object is made for each call instead of being filled
            // through a ref argument.
            var output = new DeviceCommunicationSetting();
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ParameterTable, input, output);
            // The returned object belongs to the caller and is not kept by this converter.
            return output;

        }
	}
}
