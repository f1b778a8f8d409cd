/*
 * Converts the SDK's common-library settings into the message 2.5 CommonLibrarySetting through a
 * static ToMessage. The instance constructor is public but does nothing.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
	/// <summary>
	/// 共通ライブラリ初期化（Ver2.5）  パラメーター変換用クラスです。
	/// </summary>
	internal class InitCommonLibrarySettingParameter
	{
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public InitCommonLibrarySettingParameter()
		{
		}

		/// <summary>
		/// 送信メッセージへ変換します。
		/// </summary>
		/// <param name="input">業務アプリ向けインタフェース - APL要素の初期化</param>
		/// <returns>送信メッセージ - 共通ライブラリの設定</returns>
		public static CommonLibrarySetting ToMessage(SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
            // Both columns read the same because the source and target types share the name
            // CommonLibrarySetting.
            string[,] ParameterTable = {
                                           { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                           { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                                       };

			CommonLibrarySetting output = new CommonLibrarySetting();
            // The flag is true because the first-column type is being written. The SDK input type
            // is fully qualified in the signature to tell it apart from the imported one.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
		}
	}
}
