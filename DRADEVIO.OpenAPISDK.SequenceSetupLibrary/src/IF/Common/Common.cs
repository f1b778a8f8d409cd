/*
 * Message fragments shared by the setup requests and responses: function version, device login,
 * result, SOAP fault, registration type and job log settings. All values are strings that hold the
 * device's numeric codes.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS
{
	/// <summary>
	/// 機能バージョン（ApplicationType 4:JobManagement 6:Setup ...）
	/// </summary>
	public class FunctionVersion
	{
		/// <summary>
		/// All four parts are strings; SetFunctionVersion fills Major and Minor with single decimal
		/// digits and Special with the empty string.
		/// </summary>
		public string ApplicationType { get; set; }
		public string Major { get; set; }
		public string Minor { get; set; }
		public string Special { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
	/// <summary>
	/// 機器へのログイン設定（DeviceLock 1:ロック 2:ロックしない）
	/// </summary>
	public class DeviceLoginSetting
	{
		/// <summary>
		/// DeviceLock is a code string, "1" or "2", not a bool.
		/// </summary>
		public string DeviceLock { get; set; }
		public OperatorInfo OperatorInfo { get; set; }
	}

	public class OperatorInfo
	{
		public string UserName { get; set; }
		public string UserPassword { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS
{
	/// <summary>
	/// 応答の処理結果（ResultInfo "1":成功）
	/// </summary>
	public class Result
	{
		/// <summary>
		/// Only the string "1" means success; ErrorInfo carries the code and text otherwise.
		/// </summary>
		public string ResultInfo { get; set; }
		public ErrorInfo ErrorInfo { get; set; }
	}

	public class ErrorInfo
	{
		public string Code { get; set; }
		public string Description { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS
{
	/// <summary>
	/// SOAP Fault
	/// </summary>
	public class Fault
	{
		/// <summary>
		/// The lowercase names match the SOAP 1.1 fault elements faultcode, faultstring and detail.
		/// </summary>
		public string faultcode { get; set; }
		public string faultstring { get; set; }
		public detail detail { get; set; }
	}

	/// <summary>
	/// The class name is lowercase to match the SOAP detail element.
	/// </summary>
	public class detail
	{
		public FaultResult Result { get; set; }
	}

	public class FaultResult
	{
		public string ErrorDetails { get; set; }
		public string ErrorDescription { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS
{
	public class RegistrationType
	{
		/// <summary>
		/// Type holds the registration mode as a string code.
		/// </summary>
		public string Type { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS
{
	public class FullSetting
	{
		public string Operation { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS
{
	public class JobLogFunction
	{
		public ObtainInfo ObtainInfo { get; set; }
	}

	public class ObtainInfo
	{
		/// <summary>
		/// Audit, Account and Total are each separate string flags.
		/// </summary>
		public string Audit { get; set; }
		public string Account { get; set; }
		public string Total { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
	/// <summary>
	/// アプリケーションの詳細設定（Enable 1:無効 2:有効）
	/// </summary>
	public class DetailSetting
	{
		/// <summary>
		/// The path to the job log server is DetailSetting, then JobLog, then
		/// OpenAPIProtocolSetting, then PrimarySetting.
		/// </summary>
		public JobLog JobLog { get; set; }
	}

	public class JobLog
	{
		public OpenAPIProtocolSetting OpenAPIProtocolSetting { get; set; }
		public NearFullSetting NearFullSetting { get; set; }
	}

	public class OpenAPIProtocolSetting
	{
		public PrimarySetting PrimarySetting { get; set; }
	}

	public class PrimarySetting
	{
		public string Address { get; set; }
		/// <summary>
		/// PortNo is a string here, unlike the int Port in ServerSetting.
		/// </summary>
		public string PortNo { get; set; }
		public SslSetting SslSetting { get; set; }
	}

	public class SslSetting
	{
		/// <summary>
		/// "1" means disabled and "2" means enabled, so "1" is not a true value.
		/// </summary>
		public string Enable { get; set; }
	}

	public class NearFullSetting
	{
		public string Enable { get; set; }
	}
}
