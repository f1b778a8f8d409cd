using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
	/// <summary>
	/// 文字列値の組み合わせを格納する構造体
	/// </summary>
	internal struct KeyPair
	{
		/// <summary>
		/// A default KeyPair leaves both fields null, so code reading Key1 or Key2 must allow for
		/// null.
		/// </summary>
		public string Key1;	// 代替値１
		public string Key2; // 代替値２

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="key1">代替値１</param>
		/// <param name="key2">代替値２</param>
		public KeyPair(string key1, string key2)
		{
			this.Key1 = key1;
			this.Key2 = key2;
		}

	}
}
