/*
 * XmlSerialize returns the base serialization. LogInfo keeps the output type and maximum size as
 * ints and the output folder as a string.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.CommonLibrarySettingNS
{
	/// <summary>ライブラリ共通設定（ログ出力）</summary>
	public class CommonLibrarySetting : DataModelsBase
	{
		public LogInfo LogInfo { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	public class LogInfo
	{
		public int OutputType { get; set; }
		public string OutputFolder { get; set; }
		public int MaxSize { get; set; }
	}
}
