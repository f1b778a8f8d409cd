using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtAuthenticate,DevResExtAuthenticate pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventAuthenticateParameter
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
        public EventAuthenticateParameter()
        {
            // DevReqExtAuthenticate->ReqAuthenticate
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
				{"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
				{"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
				{"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
				{"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
				{"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
				{"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
				{"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
				{"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
				{"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"}
				#endregion
				#endregion テーブル初期設定
			};
            // DevResExtAuthenticate<-ResAuthenticate
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
				{"DevResExtAuthenticate.User","ResAuthenticate.User"},
				{"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
				{"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
				{"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
				#endregion
				#endregion テーブル初期設定
            };
        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
        }

    
        /// <summary>
        /// 応答SDK固有I/F→応答メッセージへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input, ref MessagePull1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output)
        {
            // 未設定なら生成しておく
            if (output == null) {output = new MessagePull1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
        }
	}
}
