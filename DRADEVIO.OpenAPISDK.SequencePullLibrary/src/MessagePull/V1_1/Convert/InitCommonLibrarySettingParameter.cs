/*
 * Builds the message library's CommonLibrarySetting from the SDK's setting of the same name. The
 * LogInfo and CheckDataInfo properties are copied through a two-row table, with each property
 * sharing its name on both sides. The two types share a simple name, so fully qualified names keep
 * the SDK input and the message output apart.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Convert
{
    /// <summary>
    /// CommonLibrarySetting初期化 SDK固有情報I/F変換コンバータ
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        // ****************************************
        // 変数
        // ****************************************
        /// <summary>
        /// パラメータ変換テーブル
        /// </summary>
        private string[,] m_ParameterTable;

        // ****************************************
        // メソッド
        // ****************************************
    
        /// <summary>
        /// 初期化
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // CommonLibrarySetting -> CommonLibrarySetting
            m_ParameterTable = new String[,]
			{
				#region テーブル初期設定
				#region UpperLimit
				{"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
				{"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
				#endregion
				#endregion テーブル初期設定
            };
        }
    
        /// <summary>
        /// 送信SDK固有IF→送信メッセージIFへの変換 
        /// </summary>
        /// <param name="input">変換元</param>
        public MessagePull1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Unlike the event converters, this method takes no ref output. A new object is built
            // on every call, so nothing the caller already holds is changed.
            var output = new MessagePull1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // コピー処理
            (new CopyValue()).CopyTo(true, m_ParameterTable, input, output);
            // The caller owns the new object; this converter keeps no reference to it.
            return output;
        }
	}
}
