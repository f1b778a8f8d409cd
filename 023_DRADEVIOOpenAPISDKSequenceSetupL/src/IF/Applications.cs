using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS
{
	/// <summary>
	/// 機器に登録されたアプリケーションの情報
	/// </summary>
	public class ApplicationInfo
	{
		public int No { get; set; }
		public string Name { get; set; }
		public FunctionVersion FunctionVersion { get; set; }
	}

	public class ApplicationInfoCollection : List<ApplicationInfo>
	{
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// アプリケーション種別（値は機能バージョンのApplicationType）
	/// </summary>
	public enum ApplicationType
	{
		Undefined = 0,
		ScanTypeD = 1,
		Scan_TypeD = ScanTypeD,
		ScanTypeS = 2,
		Scan_TypeS = ScanTypeS,
		PullPrint = 3,
		JobManagement = 4,
		Authentication = 5,
		Setup = 6,
		AuthenticationBrowser = 7,
		ScanBrowser = 8,
		PullPrintBrowser = 9,
		ScreenSaver = 10,
		BrowserLauncher = 11,
		OtherA = 200
	}

	/// <summary>
	/// 登録アプリケーションの設定
	/// </summary>
	public class ApplicationSetting
	{
		public string ID { get; set; }
		public string Name { get; set; }
		public string Node { get; set; }
	}

	public class ScanTypeDApplicationSetting : ApplicationSetting
	{
	}

	public class ScanTypeSApplicationSetting : ApplicationSetting
	{
	}

	public class ScanBrowserApplicationSetting : ApplicationSetting
	{
	}

	public class PullApplicationSetting : ApplicationSetting
	{
	}

	public class PullBrowserApplicationSetting : ApplicationSetting
	{
	}

	public class AuthApplicationSetting : ApplicationSetting
	{
	}

	public class AuthBrowserApplicationSetting : ApplicationSetting
	{
	}

	public class ScreenSaverApplicationSetting : ApplicationSetting
	{
	}

	public class BrowserLauncherApplicationSetting : ApplicationSetting
	{
	}

	public class OtherAApplicationSetting : ApplicationSetting
	{
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS
{
	public class ReqGetApplicationDetails
	{
		public ApplicationRegistration ApplicationRegistration { get; set; }
	}

	public class ApplicationRegistration
	{
		public string No { get; set; }
		public string ID { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS
{
	public class ResGetApplicationDetails
	{
		public ReqApplicationRegistrationNS.ApplicationRegistration ApplicationRegistration { get; set; }
		public DetailSetting DetailSetting { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS
{
	/// <summary>
	/// アプリケーション登録要求
	/// </summary>
	public class ReqApplicationRegistration
	{
		public RegistrationType RegistrationType { get; set; }
		public ApplicationRegistration ApplicationRegistration { get; set; }
		public string SolutionKey { get; set; }
		public DetailSetting DetailSetting { get; set; }
	}

	public class ApplicationRegistration
	{
		public string No { get; set; }
		public string ID { get; set; }
		public string Name { get; set; }
		public string Node { get; set; }
		public FunctionVersion FunctionVersion { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS
{
	public class ResApplicationRegistration
	{
		public ApplicationRegistration ApplicationRegistration { get; set; }
	}

	public class ApplicationRegistration
	{
		public string No { get; set; }
	}
}
