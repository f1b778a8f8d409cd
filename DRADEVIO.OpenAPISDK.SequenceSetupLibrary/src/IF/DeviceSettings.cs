/*
 * Device setting types: logout, account map configuration, get/set requests for the job log
 * setting, device information, language data and the results of WebDAV content operations. Request
 * and response types reuse each other's JobLog shape. Classes that take constructor arguments also
 * declare a parameterless constructor.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
	public class LogoutSetting
	{
		/// <summary>
		/// Declaring the bool overload removes C#'s implicit default constructor, so this one keeps
		/// `new LogoutSetting()` and XmlSerializer working.
		/// </summary>
		public LogoutSetting()
		{
		}

		public LogoutSetting(bool enable)
		{
			// The default constructor leaves Enable false; only this overload sets it.
			Enable = enable;
		}

		public bool Enable { get; set; }
	}

	public class DefaultPanelSetting
	{
	}

	public class ScreenSaverSetting
	{
	}

	public class FaxSetting
	{
	}

	public class ScanPreviewSetting
	{
	}

	public class BrowserSetting
	{
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
	/// <summary>
	/// アカウントマップの構成（登録アプリケーションの番号とID、通貨、課金単位、原稿サイズ）
	/// </summary>
	public class AccountMapConfigurationSetting
	{
		public AccountMapConfigurationSetting()
		{
			// DocumentSizes starts as an empty list, so callers can Add without a null check.
			DocumentSizes = new List<DocumentSizeSetting>();
		}

		/// <summary>
		/// ApplicationID and ApplicationNo identify a registered application by its ID and number.
		/// </summary>
		public string ApplicationID { get; set; }
		public int ApplicationNo { get; set; }
		public string CurrencyUnit { get; set; }
		public UnitSizeType UnitSizeType { get; set; }
		public ScanSendCreditType ScanSendCreditType { get; set; }
		public List<DocumentSizeSetting> DocumentSizes { get; set; }
	}

	/// <summary>
	/// UnitSizeType and ScanSendCreditType each have one member, which is also their default value.
	/// </summary>
	public enum UnitSizeType
	{
		Document
	}

	public enum ScanSendCreditType
	{
		Transaction
	}

	public class DocumentSizeSetting
	{
		/// <summary>
		/// This constructor is kept for the same reason as in LogoutSetting; it leaves Size at 0.
		/// </summary>
		public DocumentSizeSetting()
		{
		}

		public DocumentSizeSetting(int size)
		{
			Size = size;
		}

		public int Size { get; set; }
	}

	public class AccountMapSetting
	{
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS
{
	/// <summary>
	/// 機器設定の取得要求（SettingType 5:ジョブログ）
	/// </summary>
	public class ReqGetDeviceSetting
	{
		/// <summary>
		/// SettingType is a code string; "5" selects the job log setting.
		/// </summary>
		public string SettingType { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS
{
	public class ResGetDeviceSetting
	{
		public string SettingType { get; set; }
		/// <summary>
		/// The get response reuses the set request's JobLog type, so a value that was read can be
		/// sent back unchanged.
		/// </summary>
		public ReqSetDeviceSettingNS.JobLog JobLog { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS
{
	/// <summary>
	/// 機器設定の変更要求（SettingType 5:ジョブログ）
	/// </summary>
	public class ReqSetDeviceSetting
	{
		public string SettingType { get; set; }
		public JobLog JobLog { get; set; }
	}

	/// <summary>
	/// ジョブログ設定（Enable 1:無効 2:有効）
	/// </summary>
	public class JobLog
	{
		/// <summary>
		/// Enable uses the same codes as the other job log settings: "1" means disabled and "2"
		/// means enabled.
		/// </summary>
		public string Enable { get; set; }
		public FullSetting FullSetting { get; set; }
		public JobLogFunction JobLogFunction { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
	/// <summary>
	/// 機器情報
	/// </summary>
	public class DeviceInfo
	{
		public DeviceInformation DeviceInformation { get; set; }
	}

	public class DeviceInformation
	{
		public string ProductName { get; set; }
		/// <summary>
		/// SerialNo is kept as a string, so leading zeros and letters are preserved.
		/// </summary>
		public string SerialNo { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
	public class ResGetLanguageData
	{
		public string LanguageData { get; set; }
	}
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
	/// <summary>
	/// コンテンツ操作(WebDAV)の結果
	/// </summary>
	public class HttpResultInfo
	{
		/// <summary>
		/// TotalStatus is a bool here, unlike the "1" string status codes in the SOAP responses.
		/// </summary>
		public bool TotalStatus { get; set; }
		public ErrorInfomation ErrorInfomation { get; set; }
	}

	public class ErrorInfomation
	{
		public string ErrorMessage { get; set; }
		/// <summary>
		/// When an operation fails, ErrorResource names the content it was working on.
		/// </summary>
		public string ErrorResource { get; set; }
	}

	/// <summary>
	/// コンテンツ一覧（各要素はhref）
	/// </summary>
	public class ContentsPropertyList : List<string>
	{
	}
}
