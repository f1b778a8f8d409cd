/*
 * Shared enums and collection types for the setup layer. Several enums give one numeric value more
 * than one name, so names from different generations of the interface compare equal.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// MainControlManagerFacadeの処理結果。成功と部分成功には版ごとの別名があります。
	/// </summary>
	public enum ConnectionResult
	{
		/// <summary>
		/// All five success names share the value 1, so `==` matches whichever of them the caller
		/// uses, but Enum.ToString on 1 is not guaranteed to return any particular one of these
		/// names.
		/// </summary>
		Normal = 1,
		CommunicationSuccess = Normal,
		Connected = Normal,
		Succeeded = Normal,
		Success = Normal,
		/// <summary>
		/// PartialConnected is the same value as Warning (2), so a partial connection and a warning
		/// cannot be told apart.
		/// </summary>
		Warning = 2,
		PartialConnected = Warning,
		Unexecuted = 3,
		Error = 4
	}

	/// <summary>
	/// ログの出力レベル（値はLoggerの出力タイプ）
	/// </summary>
	public enum LogLevel
	{
		Standard = 2,
		Debug1 = 7
	}

	/// <summary>
	/// Setup機能のバージョン（Type20 = Setup 2.0 ... Type37 = Setup 3.7）
	/// </summary>
	public enum SetupFunctionVersionType
	{
		Undefined = 0,
		Setup_0_0 = Undefined,
		/// <summary>
		/// These values are ordinal (0 to 5), unlike the Major*10+Minor versions used elsewhere;
		/// Type20 and Setup_1_0 are both 1.
		/// </summary>
		Type20 = 1,
		Setup_1_0 = Type20,
		Type21 = 2,
		Setup_1_1 = Type21,
		Type35 = 3,
		Setup_2_1 = Type35,
		Type36 = 4,
		Setup_2_2 = Type36,
		Type37 = 5,
		Setup_2_3 = Type37
	}

	/// <summary>
	/// 言語コード（値をそのまま機器に送ります）
	/// </summary>
	public enum LangCodeType
	{
	}

	/// <summary>
	/// アカウントマップの特殊ユーザー種別（値をそのまま機器に送ります）
	/// </summary>
	public enum SpecialUserType
	{
	}

	/// <summary>
	/// ブラウザ証明書の種別（値をそのまま機器に送ります）
	/// </summary>
	public enum CertificateType
	{
	}

	/// <summary>
	/// ID is a long, so certificate identifiers wider than 32 bits fit.
	/// </summary>
	public class BrowserCertificate
	{
		public long ID { get; set; }
	}

	/// <summary>
	/// The collection is a List, so it keeps the order in which certificates were added and allows
	/// duplicates.
	/// </summary>
	public class BrowserCertificateCollection : List<BrowserCertificate>
	{
	}
}
