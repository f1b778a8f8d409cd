using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.Common.Logging;
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// DEBUGトレースを行うクラスです。
	/// </summary>
	public class SDKTrace
	{
		/// <summary>
		/// Carries no state; every member is static.
		/// </summary>
		public SDKTrace()
		{
		}

		/// <summary>
		/// OpenAPIメッセージの出力する
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void OpenAPIMessage(string message, MFPLogInfo logInfo)
		{
			// A null logInfo or a cleared switch skips output silently. Every method below follows
			// this same pattern, each checking its own switch.
			if(logInfo == null || logInfo.SDKLogSwitch.OpenAPIMessage == false)
				return;
			// Each method writes its own category number, the one Logger uses for that level.
			logInfo.Logger.WriteLine( new SDKLogData( 2 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}
	
		/// <summary>
		/// 回復不可能なエラーの出力をする。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Fatal(string message,MFPLogInfo logInfo)
		{
			if(logInfo == null || logInfo.SDKLogSwitch.Fatal == false)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 3 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));

		}

		/// <summary>
		/// エラーの出力をする。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Error(string message,MFPLogInfo logInfo)
		{
			if(logInfo == null || logInfo.SDKLogSwitch.Error == false)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 4 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}

		/// <summary>
		/// 警告の出力をする。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Warn(string message,MFPLogInfo logInfo)
		{
			if(logInfo == null || logInfo.SDKLogSwitch.Warn == false)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 5 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}

		/// <summary>
		/// 通常運用ログの出力をします。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Info(string message,MFPLogInfo logInfo)
		{
			if(logInfo == null || !logInfo.SDKLogSwitch.Info)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 6 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}

		/// <summary>
		/// デバッグ情報ログの出力をします。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Debug(string message,MFPLogInfo logInfo)
		{
			if(logInfo == null || !logInfo.SDKLogSwitch.Debug)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 7 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}

		/// <summary>
		/// 詳細情報ログの出力をします。
		/// </summary>
		/// <param name="message">出力文字列</param>
		/// <param name="logInfo">MFPのログ情報</param>
		public static void Trace(string message,MFPLogInfo logInfo)
		{
			// Trace is gated by its own switch, independent of the Debug and Info switches.
			if(logInfo == null || logInfo.SDKLogSwitch.Trace == false)
				return;
			logInfo.Logger.WriteLine( new SDKLogData( 8 , logInfo.LibraryName , logInfo.Address, new DefaultDetails(message)));
		}
	}
}
