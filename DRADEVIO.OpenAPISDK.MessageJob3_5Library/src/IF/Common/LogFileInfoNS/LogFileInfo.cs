/*
 * Log file source as IPv4 or IPv6 addresses plus OverWrite and FileState strings. No code here
 * parses or checks these values.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.LogFileInfoNS
{
	/// <summary>ログファイルの取得先と状態</summary>
	public class LogFileInfo
	{
		public FilePath FilePath { get; set; }
		public string OverWrite { get; set; }
		public string FileState { get; set; }
	}

	public class FilePath
	{
		public V4Path V4Path { get; set; }
		public V6Path V6Path { get; set; }
	}

	public class V4Path
	{
		public string V4Address { get; set; }
	}

	public class V6Path
	{
		public string GlobalAddress { get; set; }
		public string LocalAddress { get; set; }
	}
}
