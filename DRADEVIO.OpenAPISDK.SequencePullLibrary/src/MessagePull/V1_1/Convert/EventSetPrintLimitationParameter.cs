using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtSetPrintLimitation pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    class EventSetPrintLimitationParameter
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
        public EventSetPrintLimitationParameter()
        {

            // DevReqExtSetPrintLimitation->ReqSetPrintLimitation
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtSetPrintLimitation.ApplicationRegistration","ReqSetPrintLimitation.ApplicationRegistration"},
				{"DevReqExtSetPrintLimitation.DeviceInformation","ReqSetPrintLimitation.DeviceInformation"},
				{"DevReqExtSetPrintLimitation.Session","ReqSetPrintLimitation.Session"},
				{"DevReqExtSetPrintLimitation.User","ReqSetPrintLimitation.User"},
				{"DevReqExtSetPrintLimitation.PrintLimitation","ReqSetPrintLimitation.PrintLimitation"}
				#endregion
				#endregion テーブル初期設定
            };


            // ResSetPrintLimitation -> DevResExtSetPrintLimitation
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtSetPrintLimitation.Result","ResSetPrintLimitation.Result"},
				#endregion
				#endregion テーブル初期設定
			};

        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input, ref SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input, ref MessagePull1_1Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
