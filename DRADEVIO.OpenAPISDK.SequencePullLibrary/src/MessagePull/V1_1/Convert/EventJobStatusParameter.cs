using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevRptExtJobStatus pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventJobStatusParameter
    {
        // ****************************************
        // 変数
        // ****************************************
        /// <summary>
        /// 要求パラメータ変換テーブル
        /// </summary>
        private string[,] m_ParameterTable;


        // ****************************************
        // メソッド
        // ****************************************
    
        /// <summary>
        /// 初期化
        /// </summary>
        public EventJobStatusParameter()
        {
            // DevRptExtJobStatus->RptJobStatus
            m_ParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevRptExtJobStatus.Session","RptJobStatus.Session"},
				{"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
				{"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation" },
				{"DevRptExtJobStatus.User","RptJobStatus.User"},
				{"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
				#endregion
				#endregion テーブル初期設定
            };
        }

    
        /// <summary>
        /// 入力遷移I/F→SDK固有IFへの変換
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToRptSdkIF(MessagePull1_1Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input, ref SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ParameterTable, input, output);
        }
	}
}
