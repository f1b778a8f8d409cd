using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtGetApplicationConfigruration,DevResExtGetApplicationConfiguration pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        // ****************************************
        // 変数
        // ****************************************
        /// <summary>
        /// 要求パラメータ変換テーブル
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// 応答パラメータ変換テーブル
        /// </summary>
        private string[,] m_ResParameterTable;

        // ****************************************
        // メソッド
        // ****************************************
    
        /// <summary>
        /// 初期化
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
            // DevReqExtGetApplicationConfiguration->ReqGetApplicationConfiguration
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
				{"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation" },
				{"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
				{"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
				#endregion
				#endregion テーブル初期設定
            };

            // ResGetApplicationConfiguration -> DevResExtGetApplicationConfiguration
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
				{"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting","ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
				{"DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(DevReqExtGetApplicationConfiguration input,ref ReqGetApplicationConfiguration output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(ResGetApplicationConfiguration input, ref DevResExtGetApplicationConfiguration output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
