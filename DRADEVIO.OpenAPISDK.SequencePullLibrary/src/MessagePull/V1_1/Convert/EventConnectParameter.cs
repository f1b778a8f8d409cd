/*
 * Converts the connect request and response between the message library's types and the SDK's own
 * types by copying fields listed in tables. The constructor builds one table per direction, each
 * row pairing a message-side property path with an SDK-side path. ToReqSdkIF copies an incoming
 * request into the SDK request type. ToResMessage copies the SDK result into the outgoing message
 * type. Both methods use a fresh CopyValue on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
	/// <summary>
	/// With no access modifier, this top-level class is internal. Both tables list the message path
	/// first and the SDK path second, even for the response. Only the flag given to CopyTo changes
	/// with the direction: false for the request and true for the response. When the output passed
	/// by ref is null, a new instance is created and handed back to the caller; otherwise the
	/// existing object is filled in place.
	/// </summary>
	class EventConnectParameter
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
		/// コンストラクタ
		/// </summary>
		public EventConnectParameter()
		{
			// DevReqExtConnect->ReqConnect
			m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
				{"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation" },
				{"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
				#endregion
				#endregion テーブル初期設定
			};

			// ResConnect -> DevResExtConnect
			m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtConnect.Result","ResConnect.Result"},
				{"DevResExtConnect.Session","ResConnect.Session"},
				#endregion
				#endregion テーブル初期設定
			};
		}

		/// <summary>
		/// 要求メッセージI/F→要求SDK固有IFへの変換 
		/// </summary>
		/// <param name="input">変換元</param>
		/// <param name="output">変換先</param>
		public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtConnectNS.DevReqExtConnect input, ref  DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output)
		{
			// 未設定なら生成しておく
			if (output == null) { output = new SequencePullLibrary.IF.ReqConnectNS.ReqConnect(); }
			// コピー処理
			(new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);
		}

		/// <summary>
		/// 応答SDK固有I/F→応答メッセージへの変換 
		/// </summary>
		/// <param name="input">変換元</param>
		/// <param name="output">変換先</param>
		public void ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input, ref MessagePull1_1Library.IF.DevResExtConnectNS.DevResExtConnect output)
		{
			// 未設定なら生成しておく
			if (output == null) { output = new MessagePull1_1Library.IF.DevResExtConnectNS.DevResExtConnect(); }
			// コピー処理
			(new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);
		}
	}
}
