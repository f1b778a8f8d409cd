using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtGetData,DevResExtGetData pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    class EventGetDataParameter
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
        public EventGetDataParameter()
        {
            // DevReqExtGetData->ReqGetData
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
				{"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
				{"DevReqExtGetData.Session","ReqGetData.Session"},
				{"DevReqExtGetData.User","ReqGetData.User"},
				{"DevReqExtGetData.Screen","ReqGetData.Screen"},
				{"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
				{"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
				#endregion
				#endregion テーブル初期設定
            };
            // DevResExtGetData<-ResGetData
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtGetData.Result","ResGetData.Result"},
				{"DevResExtGetData.Type","ResGetData.Type"},
				{"DevResExtGetData.DirectoryList","ResGetData.DirectoryList"},
				{"DevResExtGetData.PrintObjectData","ResGetData.PrintObjectData"},
				{"DevResExtGetData.Message","ResGetData.Message"},
				{"DevResExtGetData.PollingEnd","ResGetData.PollingEnd"},
				{"DevResExtGetData.ControlList","ResGetData.ControlList"},
				{"DevResExtGetData.BitmapInfo","ResGetData.BitmapInfo"},
				{"DevResExtGetData.FileName","ResGetData.FileName"},
				{"DevResExtGetData.theSignedForm","ResGetData.theSignedForm"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input, ref SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqGetDataNS.ReqGetData(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResGetDataNS.ResGetData input, ref MessagePull1_1Library.IF.DevResExtGetDataNS.DevResExtGetData output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new MessagePull1_1Library.IF.DevResExtGetDataNS.DevResExtGetData(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
