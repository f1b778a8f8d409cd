/*
 * Converts the sequence library's common settings object into the message library's settings
 * object, using aliases to tell apart the two types that are both named CommonLibrarySetting. The
 * constructor builds a one-row name table, and ToMessage passes that table, the input and a new
 * result object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SequenceCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 「InitCommonLibrarySetting」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
	internal class InitCommonLibrarySettingParameter
	{
		/// <summary>
		/// Pairs of member names, message-side in column 0 and sequence-side in column 1. Both
		/// columns read the same because both types share the name CommonLibrarySetting.
		/// </summary>
		private string[,] ParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public InitCommonLibrarySettingParameter()
		{
			// データ継げ先を対応表
			ParameterTable = new string[1, 2]
				{
					{ "CommonLibrarySetting.LogInfo",	"CommonLibrarySetting.LogInfo" }
				};
		}

        /// <summary>
        /// SequenceAuthLibraryのセッティング構造体を、
        /// MessageAuthLibraryのセッティング構造体へ変換する。
        /// </summary>
        /// <param name="input">SequenceAuthLibraryセッティング構造体</param>
        /// <returns>MessageAuthLibraryセッティング構造体</returns>
		public MessageCommonLibrarySetting ToMessage(SequenceCommonLibrarySetting input)
		{
			MessageCommonLibrarySetting ret = new MessageCommonLibrarySetting();
			CopyValue cpVal = new CopyValue();
			// The flag is true here, as in every call in these converters whose target is a
			// message-library type.
			cpVal.CopyTo(true, ParameterTable, input, ret );
			return ret;
		}
	}
}
