/*
 * Verbosity levels; numbers match LogOutput, with Operational and NoLog at 0 and 1.
 */
namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ログ出力レベル。値は出力タイプ(0～8)と同じです。
	/// </summary>
	public enum Level
	{
		Operational = 0,
		NoLog = 1,
		OpenAPIMessage = 2,
		Fatal = 3,
		Error = 4,
		Warn = 5,
		Info = 6,
		Debug = 7,
		Trace = 8
	}
}
