using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// AppResExtGetDeviceInfo pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class DeviceInfoParameter
    {
        // ****************************************
        // 変数
        // ****************************************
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
        public DeviceInfoParameter()
        {
            // AppResExtGetDeviceInfo <- DeviceInfo
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
				{"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
				{"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
				{"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
				{"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
				{"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
				{"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
				{"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
				{"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
				{"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
				{"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
				{"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
				{"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 応答I/ML→応答SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResSdkIF(MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ResParameterTable, input, output);
        }
	}
}
