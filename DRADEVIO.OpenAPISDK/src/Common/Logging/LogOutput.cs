/*
 * Per-line output kind sharing Level's numbers; 2 is absent and Mandatory is 0.
 */
namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ログ行の出力種別。値はLevelと同じです。
	/// </summary>
	public enum LogOutput
	{
		Mandatory = 0,
		Off = 1,
		Fatal = 3,
		Error = 4,
		Warn = 5,
		Info = 6,
		Debug = 7,
		Trace = 8
	}
}
