using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtGetControlData,DevResExtGetControlData pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventGetControlDataParameter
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
        public EventGetControlDataParameter()
        {
            // DevReqExtGetControlData->ReqGetControlData
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
				{"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation" },
				{"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
				{"DevReqExtGetControlData.User","ReqGetControlData.User"},
				{"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
				{"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
				#endregion
				#endregion テーブル初期設定
            };

            // ResGetControlData -> DevResExtGetControlData
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtGetControlData.Result","ResGetControlData.Result"},
				{"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input, ref SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResGetControlDataNS.ResGetControlData input, ref MessagePull1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
