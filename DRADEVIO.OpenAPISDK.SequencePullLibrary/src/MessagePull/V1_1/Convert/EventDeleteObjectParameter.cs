using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// DevReqExtDeleteObject,DevResExtDeleteObject pull型SDK API対応 SDK固有情報I/F変換コンバータ
    /// </summary>
    internal class EventDeleteObjectParameter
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
        public EventDeleteObjectParameter()
        {
            // DevReqExtDeleteObject->ReqDeleteObject
            m_ReqParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevReqExtDeleteObject.ApplicationRegistration","ReqDeleteObject.ApplicationRegistration"},
				{"DevReqExtDeleteObject.DeviceInformation","ReqDeleteObject.DeviceInformation" },
				{"DevReqExtDeleteObject.Session","ReqDeleteObject.Session"},
				{"DevReqExtDeleteObject.User","ReqDeleteObject.User" },
				{"DevReqExtDeleteObject.DirectoryNode","ReqDeleteObject.DirectoryNode"},
				{"DevReqExtDeleteObject.PrintObjectSetting","ReqDeleteObject.PrintObjectSetting"}
				#endregion
				#endregion テーブル初期設定
            };
            // ResDeleteObject -> DevResExtDeleteObject
            m_ResParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"DevResExtDeleteObject.Result","ResDeleteObject.Result"}
				#endregion
				#endregion テーブル初期設定
			};
        }

    
        /// <summary>
        /// 応答SDK固有IF→応答メッセージI/Fへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToResMessage(SequencePullLibrary.IF.ResDeleteObjectNS.ResDeleteObject input,ref MessagePull1_1Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output)
        {
            // 未設定なら生成しておく
            if (output == null) {output = new MessagePull1_1Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject(); }
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ResParameterTable, input, output);

        }

    
        /// <summary>
        /// 要求メッセージI/F→要求SDK固有IFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void ToReqSdkIF(MessagePull1_1Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input,ref SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject output)
        {
            // 未設定なら生成しておく
            if (output == null) { output = new SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject(); }
            // コピー処理
            (new CopyValue()).CopyTo(false, m_ReqParameterTable, input, output);

        }
	}
}
