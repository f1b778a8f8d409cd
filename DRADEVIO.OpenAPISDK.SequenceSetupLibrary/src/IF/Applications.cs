/*
 * Settings objects for registering applications on the device, plus the request and response
 * shapes for registration and for reading application details back. Each concrete setting type
 * fixes its ApplicationType code by calling SetFunctionVersion with a string that matches the
 * ApplicationType enum value (3 PullPrint, 5 Authentication, 9 PullPrintBrowser). It turns a
 * version number of the form Major*10+Minor into separate Major and Minor strings. Constructors
 * create their nested settings, so callers can set fields without null checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MngWS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AuthNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using PullApplicationSettingInfo = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PullApplicationSettingInfo;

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
		/// <summary>
		/// The numeric values are the ApplicationType codes that SetFunctionVersion writes into
		/// FunctionVersion as strings.
		/// </summary>
		Undefined = 0,
		ScanTypeD = 1,
		/// <summary>
		/// Scan_TypeD and Scan_TypeS are alternate names with the same values as ScanTypeD and
		/// ScanTypeS.
		/// </summary>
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
		/// <summary>
		/// OtherA sits at 200, well clear of the consecutive range 0 to 11.
		/// </summary>
		OtherA = 200
	}

	/// <summary>
	/// 登録アプリケーションの設定。AutoNumberingは機器に番号を振らせます（RegistrationType 1）。
	/// </summary>
	public class ApplicationSetting
	{
		/// <summary>
		/// Fills all ten slots so that each item's IconNumber equals its index (slot 3 has
		/// IconNumber 3); assigning a new array through the setter drops this numbering.
		/// </summary>
		public ApplicationSetting()
		{
			CommonIcons = new IconRegistrationItem[10];
			for (int i = 0; i < CommonIcons.Length; i++)
			{
				CommonIcons[i] = new IconRegistrationItem();
				CommonIcons[i].IconNumber = i;
			}
		}

		public string ID { get; set; }
		public string Name { get; set; }
		public string Node { get; set; }
		public bool AutoNumbering { get; set; }
		public IconRegistrationItem LogoIcon { get; set; }
		/// <summary>
		/// 共通アイコン（番号0～9）。IconFilePathを指定したものだけ登録します。
		/// </summary>
		public IconRegistrationItem[] CommonIcons { get; set; }
		/// <summary>
		/// This is an internal field, not a public property, so XmlSerializer leaves it out when it
		/// serializes the setting.
		/// </summary>
		internal FunctionVersion FunctionVersion;

		/// <summary>
		/// 機能バージョンを設定します（versionは Major*10+Minor）。
		/// </summary>
		internal void SetFunctionVersion(string applicationType, int version)
		{
			// Each call replaces the whole FunctionVersion object, so the last call wins.
			FunctionVersion = new FunctionVersion();
			FunctionVersion.ApplicationType = applicationType;
			// Integer division splits the number: 36 gives Major "3" and Minor "6", and 10 gives
			// "1" and "0"; Minor is always the last decimal digit only.
			FunctionVersion.Major = (version / 10).ToString();
			FunctionVersion.Minor = (version % 10).ToString();
			// Special is always set to the empty string rather than left null.
			FunctionVersion.Special = "";
		}
	}

	/// <summary>
	/// 登録するアイコン（.datファイル）。登録結果はIconRegistrationStatusに入ります。
	/// </summary>
	public class IconRegistrationItem
	{
		public string IconFilePath { get; set; }
		public int IconNumber { get; set; }
		public StatusInfoNS.StatusInfo IconRegistrationStatus { get; set; }
	}

	/// <summary>
	/// アプリケーションが接続するサーバー
	/// </summary>
	public class ServerSetting
	{
		public string Address { get; set; }
		public int Port { get; set; }
		public bool UseSSL { get; set; }
		public int Timeout { get; set; }
	}

	/// <summary>
	/// PullPrintの機能バージョン（値は Major*10+Minor）
	/// </summary>
	public enum PullFunctionVersionType
	{
		FVB_2_0 = 20,
		FVB_2_1 = 21,
		FVB_2_5 = 25,
		FVB_3_5 = 35,
		FVB_3_6 = 36
	}

	/// <summary>
	/// PullPrintBrowserの機能バージョン（値は Major*10+Minor）
	/// </summary>
	public enum PullBrowserFunctionVersionType
	{
		Version1_0 = 10,
		Version1_1 = 11,
		Version3_5 = 35,
		Version3_6 = 36
	}

	public enum CookieType
	{
		Xsrf
	}

	/// <summary>
	/// ブラウザアプリケーションの表示設定（UrlはXMLに含めず、登録時に送ります）
	/// </summary>
	public class ApplicationBrowserSetting
	{
		public string FolderID { get; set; }
		public int Timeout { get; set; }
		public CookieType Cookie { get; set; }
		[XmlIgnore]
		public Uri Url { get; set; }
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
		/// <summary>
		/// Both nested objects are created here, so Server and Function are non-null unless a
		/// caller replaces them.
		/// </summary>
		public PullApplicationSetting()
		{
			Server = new ServerSetting();
			Function = new PullApplicationSettingInfo();
		}

		public ServerSetting Server { get; set; }
		public PullApplicationSettingInfo Function { get; set; }

		public void SetFunctionVersionType(PullFunctionVersionType type)
		{
			// "3" is the PullPrint code; for example, FVB_2_5 (25) becomes Major "2" and Minor
			// "5".
			SetFunctionVersion("3", (int)type);
		}
	}

	public class PullBrowserApplicationSetting : ApplicationSetting
	{
		public PullBrowserApplicationSetting()
		{
			Server = new ServerSetting();
			Function = new PullApplicationSettingInfo();
			Browser = new ApplicationBrowserSetting();
		}

		public ServerSetting Server { get; set; }
		public PullApplicationSettingInfo Function { get; set; }
		public ApplicationBrowserSetting Browser { get; set; }

		public void SetFunctionVersionType(PullBrowserFunctionVersionType type)
		{
			// "9" is the PullPrintBrowser code; Version1_1 (11) becomes Major "1" and Minor "1".
			SetFunctionVersion("9", (int)type);
		}
	}

	/// <summary>
	/// 認証アプリケーションの設定（認証画面はXMLに含めず、登録時に送ります）
	/// </summary>
	public class AuthApplicationSetting : ApplicationSetting
	{
		/// <summary>
		/// The primary and secondary servers get separate instances, so changing one does not
		/// affect the other.
		/// </summary>
		public AuthApplicationSetting()
		{
			PrimaryServer = new ServerSetting();
			SecondaryServer = new ServerSetting();
			Function = new AuthFunctionSetting();
		}

		public ServerSetting PrimaryServer { get; set; }
		public ServerSetting SecondaryServer { get; set; }
		public AuthFunctionSetting Function { get; set; }
		[XmlIgnore]
		public AuthenticationScreen AuthenticationScreen { get; set; }

		public void SetFunctionVersionType(AuthFunctionVersionType type)
		{
			// "5" is the Authentication code; Version_3_6_0 (36) becomes Major "3" and Minor "6".
			SetFunctionVersion("5", (int)type);
		}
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
	/// <summary>
	/// The details request carries its own ApplicationRegistration type with only No and ID.
	/// </summary>
	public class ReqGetApplicationDetails
	{
		public ApplicationRegistration ApplicationRegistration { get; set; }
	}

	public class ApplicationRegistration
	{
		/// <summary>
		/// No is a string here, while ApplicationInfo.No is an int, so values must be converted
		/// between the two.
		/// </summary>
		public string No { get; set; }
		public string ID { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS
{
	public class ResGetApplicationDetails
	{
		/// <summary>
		/// The details response uses the fuller registration type from the registration request
		/// namespace, which also carries Name, Node and FunctionVersion.
		/// </summary>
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
		/// <summary>
		/// RegistrationType.Type holds the registration mode as a string; per the class comment
		/// above, AutoNumbering corresponds to type 1.
		/// </summary>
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
		/// <summary>
		/// The registration response echoes the request's ApplicationRegistration type.
		/// </summary>
		public ReqApplicationRegistrationNS.ApplicationRegistration ApplicationRegistration { get; set; }
	}
}
