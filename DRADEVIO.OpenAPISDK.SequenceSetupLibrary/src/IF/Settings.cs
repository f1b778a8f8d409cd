/*
 * Plain property classes that carry settings into the manager and results back out. They hold the
 * library's log settings, the device communication settings (login, send and function-version
 * parts), and a StatusInfo whose TotalStatus string the facade compares with "1" to tell success
 * from failure. No class validates or defaults anything, so every nested object stays null until a
 * caller creates it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
	/// <summary>
	/// ライブラリのログ設定
	/// </summary>
	public class CommonLibrarySetting
	{
		public LogInfo LogInfo { get; set; }
	}

	public class LogInfo
	{
		public string OutputFolder { get; set; }
		public int MaxSize { get; set; }
		/// <summary>
		/// InitCommonLibrarySetting stores the integer value of its LogLevel here and leaves
		/// MaxSize at 0.
		/// </summary>
		public int OutputType { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// 機器との通信設定
	/// </summary>
	public class DeviceCommunicationSetting
	{
		public DeviceLoginSetting DeviceLoginSetting { get; set; }
		public SendSetting SendSetting { get; set; }
		public FunctionVersionSetting FunctionVersionSetting { get; set; }
	}

	public class SendSetting
	{
		public int Timeout { get; set; }
		public bool Ssl { get; set; }
		public int Port { get; set; }
		public OpenAPIVersion OpenAPIVersion { get; set; }
		public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
	}

	public class OpenAPIVersion
	{
		/// <summary>
		/// The facade always fills this with Major "101" and Minor "0".
		/// </summary>
		public ProtocolVersion ProtocolVersion { get; set; }
	}

	public class ProtocolVersion
	{
		public string Major { get; set; }
		public string Minor { get; set; }
	}

	public class OpenAPIAuthentication
	{
		public string UserName { get; set; }
		public string Password { get; set; }
	}

	public class FunctionVersionSetting
	{
		public FunctionVersion FunctionVersion { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS
{
	/// <summary>
	/// 処理結果（TotalStatus "1":成功 "2":失敗）。失敗時はErrorInfoListに要因を持ちます。
	/// </summary>
	public class StatusInfo
	{
		public string TotalStatus { get; set; }
		public ErrorInfoList ErrorInfoList { get; set; }
	}

	public class ErrorInfoList
	{
		/// <summary>
		/// Holds one entry per failing step; StatusID tells whether that entry's Result or its
		/// Fault carries the cause.
		/// </summary>
		public StatusErrorInfo[] StatusErrorInfo { get; set; }
	}

	/// <summary>
	/// エラー要因（StatusID "1":Nack(Result) "2":Fault）
	/// </summary>
	public class StatusErrorInfo
	{
		public string StatusID { get; set; }
		public string ProcessName { get; set; }
		public Common.ResultNS.Result Result { get; set; }
		public Common.FaultNS.Fault Fault { get; set; }
	}
}
