/*
 * Four strings naming an application type and its major, minor and special version parts.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FunctionVersionNS
{
	/// <summary>アプリケーションの機能バージョン</summary>
	public class FunctionVersion
	{
		public string ApplicationType { get; set; }
		public string Major { get; set; }
		public string Minor { get; set; }
		public string Special { get; set; }
	}
}
