using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtGetScreen,DevResExtGetScreen pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventGetScreenParameter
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
        public EventGetScreenParameter()
        {
            // DevReqExtGetScreen->ReqGetScreen
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
				{"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation" },
				{"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
				{"DevReqExtGetScreen.User","ReqGetScreen.User"},
				{"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
				{"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
				#endregion
				#endregion テーブル初期設定
            };
            // DevResExtGetScreen<-ResGetScreen
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtGetScreen.Result","ResGetScreen.Result"},
				{"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input, ref MessagePull1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
