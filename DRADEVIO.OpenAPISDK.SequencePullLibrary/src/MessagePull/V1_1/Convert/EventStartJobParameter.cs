using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtStartJob,DevResExtStartJob pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    class EventStartJobParameter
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
        public EventStartJobParameter()
        {
            // DevReqExtStartJob->ReqStartJob
            m_ReqParameterTable = new string[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
				{"DevReqExtStartJob.DeviceInformation","ReqStartJob.DeviceInformation"},
				{"DevReqExtStartJob.Session","ReqStartJob.Session"},
				{"DevReqExtStartJob.User","ReqStartJob.User"},
				{"DevReqExtStartJob.DirectoryNode","ReqStartJob.DirectoryNode"},
				{"DevReqExtStartJob.PrintObjectSetting","ReqStartJob.PrintObjectSetting"},
				{"DevReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting"},
				{"DevReqExtStartJob.CustomSetting","ReqStartJob.CustomSetting"},
				{"DevReqExtStartJob.FileName","ReqStartJob.FileName"},
				{"DevReqExtStartJob.theSignedForm","ReqStartJob.theSignedForm"}
				#endregion
				#endregion テーブル初期設定
            };
            // DevResExtStartJob<-ResStartJob
            m_ResParameterTable = new string[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtStartJob.Result","ResStartJob.Result"},
				{"DevResExtStartJob.Message","ResStartJob.Message"},
				{"DevResExtStartJob.PrintObjectSetting","ResStartJob.PrintObjectSetting"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input, ref SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }
    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResStartJobNS.ResStartJob input, ref MessagePull1_1Library.IF.DevResExtStartJobNS.DevResExtStartJob output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtStartJobNS.DevResExtStartJob(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
