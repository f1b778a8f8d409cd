/*
 * Connects one authentication application to a device. It keeps user-facing settings objects for
 * OpenAPI authentication, OpenAPI version and function version next to a string-based
 * DeviceCommunicationSetting tree, and pushes them into a MainControlManager before device calls.
 * Property setters and password changes raise m_UpdatedSetting. CheckSettingUpdated and
 * CheckLogSettingUpdated catch changes made by editing the returned objects or the global
 * SDKServicePointManager values, and UpdateMainControlManagerSetting reinitialises the manager
 * only when one of these reports a change. The constructor builds every nested settings object,
 * then InitSettingWithDefault loads global defaults; InitSettingWithDeviceDescription may
 * afterwards overwrite port, SSL and versions with what the device reports, so it must run after
 * the defaults. Most request methods refresh the settings, send one request and turn a non-success
 * StatusInfo into an exception through CheckConnectionResult.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
	/// <summary>
	/// 認証アプリケーションの要求に対して、クライアントコードからアクセスするインターフェース
	/// </summary>
	abstract class AuthClientBase : IOpenAPIClient
	{
		/// <summary>
		/// アプリケーション種別
		/// </summary>
		ApplicationType m_ApplicationType;

		/// <summary>
		/// 通信
		/// </summary>
		protected MainControlManager m_MainControlManager;

		/// <summary>
		/// 送受信のためのMySoapサーバ・クライアント環境設定
		/// </summary>
		private DeviceCommunicationSetting m_RequestSetting;

		/// <summary>
		/// 設定値一覧
		/// </summary>
		private CommonLibrarySetting m_LogSetting;

		#region 設定値変更チェック用

		/// <summary>
		/// SDKAPIの設定値変更フラグ
		/// </summary>
		private bool m_UpdatedSetting;

		#endregion

		#region 設定値

		/// <summary>
		/// Function version requested from the device, with Major and Minor as ints; they become
		/// strings in m_RequestSetting only inside UpdateMainControlManagerSetting.
		/// </summary>
		FunctionVersion m_FunctionVersion;

		/// <summary>
		/// Login name and password for OpenAPI. The getter hands out this same object, so callers
		/// can change it without the setter; CheckSettingUpdated detects that by comparing it with
		/// the copy in m_RequestSetting.
		/// </summary>
		OpenAPIAuthenticationSetting m_OpenAPIAuthentication;

		/// <summary>
		/// Protocol version with int Major and Minor; filled from global defaults and possibly
		/// replaced by the highest version the device reports.
		/// </summary>
		OpenAPIVersionSetting m_OpenAPIVersion;

		#endregion

		/// <param name="ipAddress">デバイスIPアドレス</param>
		/// <param name="applicationType">アプリケーション種別</param>
		public AuthClientBase(string ipAddress, ApplicationType applicationType)
		{
			// Kept so the FunctionVersion setter can reject a version for a different application
			// type, and so defaults and device function info are matched by this type's numeric
			// value.
			m_ApplicationType = applicationType;

			// The manager is bound to this address for the life of the client; IPAddress and
			// InitSettingWithDeviceDescription read the address back from it.
			m_MainControlManager = new MainControlManager(ipAddress);

			m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();

			m_OpenAPIVersion = new OpenAPIVersionSetting();

			m_FunctionVersion = new FunctionVersion();
			// Stamped with the application type, so the object handed out by the FunctionVersion
			// getter, and copied onto a protocol in SetClientProtocol, carries it.
			m_FunctionVersion.ApplicationType = m_ApplicationType;

			// ログデフォルト設定

			m_LogSetting = new CommonLibrarySetting();
			// Every nested settings object is created before InitSettingWithDefault runs, because
			// it, the Check methods and the property setters dereference them without null checks.
			m_LogSetting.LogInfo = new LogInfo();

			// SDKAPIデフォルト設定

			m_RequestSetting = new DeviceCommunicationSetting();

			//1. 受信設定

			m_RequestSetting.ReceiveSetting = new ReceiveSetting();

			//2. 送信設定

			//2.1. 要求機能バージョン設定

			m_RequestSetting.FunctionVersionSetting = new FunctionVersionSetting();
			m_RequestSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			// The wire format carries the application type as the decimal string of its enum
			// value; the same string form is used when matching defaults and device function info.
			m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)m_ApplicationType).ToString();
			// アプリケーションバージョンが存在しない場合は、空文字を設定
			m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

			//2.2. 送信設定

			m_RequestSetting.SendSetting = new SendSetting();
			//	2.2.1 OpenAPI認証設定
			m_RequestSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();

			//	2.2.2 OpenAPIバージョン設定
			m_RequestSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
			//		2.2.2.1. プロトコルバージョン設定
			m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new IF.DeviceCommunicationSettingNS.ProtocolVersion();
			//		2.2.2.2. 実装バージョン設定
			m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new IF.DeviceCommunicationSettingNS.ImplementVersion();
			// These empty implementation versions stay unless InitSettingWithDeviceDescription
			// finds an ImplementVersion in the supported version it chooses.
			m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = string.Empty;
			m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = string.Empty;

			//	2.2.3 プロキシー設定
			m_RequestSetting.SendSetting.ProxySetting = new ProxySetting();

			//3. デバイスログイン設定

			m_RequestSetting.DeviceLoginSetting = new DeviceLoginSetting();
			// Device login values are filled only here; later, only LoginAdmin and
			// ChangeAuthenticationSetting change anything in this block, and only the password.
			m_RequestSetting.DeviceLoginSetting.DeviceLock = "1";
			m_RequestSetting.DeviceLoginSetting.OperatorInfo = new OperatorInfo();
			m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
			m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = "12345678";

			//4. MFPの管理者パスワード設定

			// 設定値をデフォルトで上書き
			this.InitSettingWithDefault();
		}

		/// <summary>
		/// プログラムコードによる設定値が更新されていないか調べる
		/// </summary>
		/// <returns> true:更新 false:未更新 </returns>
		private bool CheckSettingUpdated()
		{
			// Compares each user-facing value with its string copy in m_RequestSetting and returns
			// true at the first difference; ints are compared through ToString, so Major 2 matches
			// "2". Port, SSL, timeout and proxy are written straight into m_RequestSetting and are
			// not checked here, so their changes rely on m_UpdatedSetting.
			if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
			{
				return true;
			}
			if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
			{
				return true;
			}
			if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
			{
				return true;
			}
			if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
			{
				return true;
			}
			if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major != m_FunctionVersion.Major.ToString())
			{
				return true;
			}
			if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor != m_FunctionVersion.Minor.ToString())
			{
				return true;
			}
			if (m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special != m_FunctionVersion.Special)
			{
				return true;
			}

			// Reached only when all seven pairs match.
			return false;
		}

		/// <summary>
		/// ログにおける設定値が更新されていないか調べる
		/// </summary>
		/// <returns> true:更新 false:未更新 </returns>
		private bool CheckLogSettingUpdated()
		{
			// Compares the cached log values with the current global SDKServicePointManager.Log
			// values, so a change to the global level, folder or maximum size is picked up on the
			// next request.
			if (m_LogSetting.LogInfo.OutputType != (int)SDKServicePointManager.Log.LogLevel)
			{
				return true;
			}
			if (m_LogSetting.LogInfo.OutputFolder != SDKServicePointManager.Log.OutputDirectory)
			{
				return true;
			}
			if (m_LogSetting.LogInfo.MaxSize != SDKServicePointManager.Log.MaxFileSize)
			{
				return true;
			}

			return false;
		}


		/// <summary>
		/// デフォルト値も含む設定をMainControlManagerに反映する
		/// </summary>
		protected void UpdateMainControlManagerSetting()
		{
			// ログ設定
			if (this.CheckLogSettingUpdated() || m_MainControlManager.CommonLibrarySetting == null)
			{
				// Runs when a global log value changed or the manager holds no common library
				// setting yet; the same m_LogSetting object is handed to the manager each time.
				m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
				m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
				m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
				m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
			}


			// The flag covers changes made through setters and password changes;
			// CheckSettingUpdated covers changes made by editing the returned settings objects in
			// place.
			if (m_UpdatedSetting || this.CheckSettingUpdated())
			{
				// Ints become strings here, e.g. a function version of Major 3, Minor 1 is sent as
				// "3" and "1".
				m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
				m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
				m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;

				m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
				m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;

				m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
				m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();

				// 通信設定
				m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
				// 設定値を更新したので再設定しないようにフラグを変更
				m_UpdatedSetting = false;
			}
		}

		/// <summary>
		/// デバイス呼び出しの結果をチェックする。
		/// </summary>
		/// <param name="statusInfo">StatusInfo</param>
		protected static void CheckConnectionResult(StatusInfo statusInfo)
		{
			// A total status of "1" means success; anything else throws on the first error entry,
			// or a plain NACK when there is no error list, so only one error is ever reported.
			if (statusInfo.TotalStatus == "1")
			{
				// 正常終了
				return;
			}
			// A failed status without an error list produces a NACK exception that carries no
			// process name or code.
			if (statusInfo.ErrorInfoList == null || statusInfo.ErrorInfoList.StatusErrorInfo == null)
			{
				throw new SDKLibraryNackException();
			}

			foreach (var item in statusInfo.ErrorInfoList.StatusErrorInfo)
			{
				// Only the first entry is examined: StatusID "1" carries an error result with code
				// and description, and any other ID is read as a fault whose code, string and
				// detail go into SDKLibraryFaultException.
				if (item.StatusID == "1")
				{
					// ネゴシエーション結果OK & NG判定
					throw new SDKLibraryNackException(item.ProcessName, item.Result.ErrorInfo.Code, item.Result.ErrorInfo.Description);
				}
				// Fault response
				throw new SDKLibraryFaultException(item.Fault.faultcode, item.Fault.faultstring,
					new FaultDetail(item.Fault.detail.Result.FaultRequest,
									item.Fault.detail.Result.ErrorDetails,
									item.Fault.detail.Result.ErrorDescription));
			}
		}

		/// <summary>
		/// SoapClientFactroyへ設定値を反映させる
		/// </summary>
		/// <param name="protocol">OpenAPI通信設定</param>
		internal void SetClientProtocol(OpenAPIClientProtocol protocol)
		{
			// IPClientProtocolを設定
			if (protocol.UseDeviceDescription)
			{
				// Querying the device also pushes the discovered settings into the manager; only
				// then are port, SSL and versions copied back onto the protocol so the caller sees
				// what was found. Timeout, proxy and authentication are not copied back in this
				// branch.
				if (this.InitSettingWithDeviceDescription())
				{
					// 自動解析の値を反映
					protocol.Port = this.Port;
					protocol.Ssl = this.Ssl;
					protocol.OpenAPIVersion.Major = this.OpenAPIVersion.Major;
					protocol.OpenAPIVersion.Minor = this.OpenAPIVersion.Minor;
					protocol.FunctionVersion.ApplicationType = this.FunctionVersion.ApplicationType;
					protocol.FunctionVersion.Major = this.FunctionVersion.Major;
					protocol.FunctionVersion.Minor = this.FunctionVersion.Minor;
					protocol.FunctionVersion.Special = this.FunctionVersion.Special;
				}
				else
				{
					// A false result, from a communication error or an empty response, becomes an
					// exception here instead of a return value.
					throw new SDKLibraryException("Failed to get Device Description from MFP.");
				}
			}
			else
			{
				// Goes through the property setters, so each real change raises m_UpdatedSetting;
				// the push itself happens on the next request.
				this.Port = protocol.Port;
				this.Ssl = protocol.Ssl;
				this.OpenAPIVersion = protocol.OpenAPIVersion;
				// The FunctionVersion setter throws if the protocol's function version is null or
				// belongs to another application type. The version and authentication objects are
				// stored by reference, so later caller edits to them are seen by
				// CheckSettingUpdated.
				this.FunctionVersion = protocol.FunctionVersion;
				this.RequestTimeout = protocol.RequestTimeout;
				this.ProxyUri = protocol.ProxyUri;
				this.OpenAPIAuthentication = protocol.OpenAPIAuthentication;
			}
		}

		/// <summary>
		/// SDKLibraryのデフォルト設定値で初期化する
		/// </summary>
		/// <remarks>
		/// InitSettingWithDefaultとInitSettingWithDeviceDescriptionの設定値を両方使用する場合は、
		/// InitSettingWithDefaultをInitSettingWithDeviceDescriptionよりも先に呼び出すこと
		/// </remarks>
		public void InitSettingWithDefault()
		{
			// ログ設定
			m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
			// Defaults are read from SDKServicePointManager at call time; calling this again
			// reloads the globals and overwrites values set through properties or found by
			// InitSettingWithDeviceDescription.
			m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
			m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

			// 1. 受信設定
			m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
			m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
			m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
			m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
			m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;

			// 2. 送信設定
			// 2.1 要求機能バージョン設定
			// ↑自動取得の値で設定するのでここでは何もしない
			// 2.2 送信設定
			//		2.2.1 OpenAPI認証設定
			m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
			m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

			//		2.2.2 ポート番号、タイムアウト設定
			m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
			m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
			m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;

			//		2.2.3 OpenAPIバージョン設定
			m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
			m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

			//		2.2.4 プロキシー設定
			this.ProxyUri = SDKServicePointManager.Client.ProxyUri;

			//3. デバイスログイン設定
			// このクラスでは初期データで埋め合わせているので、値変更オンリー
			// 設定変わるとサーバとクライアントを作り直しにしておく

			// 4. MFPの管理者パスワード設定
			// 認証オペレーターパスワード情報を渡すと、内部で値までbuilderに持って行ってくれているのでここでは何もしないでよし


			// FunctionVersionの設定
			foreach (FunctionVersionManager.EnumVersion enumver
				in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
			{
				if (enumver != FunctionVersionManager.EnumVersion.Undefine)
				{
					// Every defined enum value is checked. If more than one belongs to this
					// application type, the last in enum order wins, because later matches
					// overwrite earlier ones; if none matches, the previous function version is
					// kept.
					IF.Common.FunctionVersionNS.FunctionVersion function = FunctionVersionManager.ToFunctionVersion(enumver);
					if (function.ApplicationType == ((int)m_ApplicationType).ToString())
					{
						// int.Parse throws FormatException if an entry's Major or Minor is not a
						// whole number.
						m_FunctionVersion.Major = int.Parse(function.Major);
						m_FunctionVersion.Minor = int.Parse(function.Minor);
						m_FunctionVersion.Special = function.Special;
					}
				}
			}

			// Forces the push even when the compared values match the last ones pushed, because
			// receive settings, port, SSL, timeout and proxy are not compared by
			// CheckSettingUpdated.
			m_UpdatedSetting = true;
			this.UpdateMainControlManagerSetting();
		}

		/// <returns>true:正常終了 false:異常終了(ネットワークに繋がっていないとか)</returns>
		public bool InitSettingWithDeviceDescription()
		{
			// 1. リクエストの作成
			//     引数の作成

			SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting devicedescriptionSetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();

			// Uses the address the manager was built with and the current proxy settings, so
			// ProxyUri must be set before this call if the device is reached through a proxy.
			devicedescriptionSetting.IPAddress = m_MainControlManager.AddressInfo.IPAddress;
			// プロキシ設定をもう一度引っ張ってくる
			devicedescriptionSetting.ProxySetting = new SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
			devicedescriptionSetting.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
			devicedescriptionSetting.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;


			// 要求実行準備

			DeviceDescriptionManager dev_manager = new DeviceDescriptionManager();
			DeviceDescription dev_response = new DeviceDescription();

			// 要求実行
			ResultStatus dev_resultStatus = dev_manager.GetDeviceDescription(devicedescriptionSetting, ref dev_response);
			// ResultStatusInfo "2" is treated as a communication error; it returns before any
			// setting is touched.
			if (dev_resultStatus.ResultStatusInfo == "2")
			{
				// 通信エラー
				return false;
			}
			// もろもろ終了後に値を確認する
			// response.Resultの値がNullならシリアライズ失敗

			if (dev_response == null)
			{
				// C#版Applicationと条件揃えてみた
				// 何か普通のAPI引っ張ってきたときに失敗したらレスポンス空を返したのでそれの対応

				// C#では上記以外にもXMLレスポンスがおかしい場合で実行する。

				return false;
			}

			//3. レスポンスに基づいたデバイス情報取得

			//     3.1 Configuration(ヌル可)

			if (dev_response.Configuration != null)
			{
				//         3.1.1 OpenApiConfiguration 443かどうかって話

				if (dev_response.Configuration.OpenApiConfiguration != null)
				{
					// Port and SSL come only from OpenApiConfiguration, and supported versions are
					// examined only when it is present.
					m_RequestSetting.SendSetting.Port = dev_response.Configuration.OpenApiConfiguration.PortNo;
					m_RequestSetting.SendSetting.Ssl = dev_response.Configuration.OpenApiConfiguration.Ssl;

					//         3.1.2 SupportVersionList OpenAPIバージョンを確認する
					if (dev_response.Configuration.SupportVersionList != null)
					{
						if (dev_response.Configuration.SupportVersionList.SupportVersion != null)
						{
							OpenApiVersion supportVersion = null;
							foreach (SupportVersion tmpVersion in dev_response.Configuration.SupportVersionList.SupportVersion)
							{
								// The first entry seeds the search. Later entries replace it when
								// their major is larger, or the major is equal and the minor
								// larger; e.g. 1.3, 2.1, 2.0 gives 2.1. On equal versions the
								// earlier entry stays.
								if (supportVersion == null)
								{
									supportVersion = tmpVersion.OpenApiVersion;
								}

								if (supportVersion.ProtocolVersion.Major < tmpVersion.OpenApiVersion.ProtocolVersion.Major)
								{
									supportVersion = tmpVersion.OpenApiVersion;
								}
								else if (supportVersion.ProtocolVersion.Major == tmpVersion.OpenApiVersion.ProtocolVersion.Major)
								{
									if (supportVersion.ProtocolVersion.Minor < tmpVersion.OpenApiVersion.ProtocolVersion.Minor)
									{
										supportVersion = tmpVersion.OpenApiVersion;
									}
								}
							}

							if (supportVersion != null)
							{
								m_OpenAPIVersion.Major = supportVersion.ProtocolVersion.Major;
								m_OpenAPIVersion.Minor = supportVersion.ProtocolVersion.Minor;

								// Without an ImplementVersion, the previous Core and
								// DeviceCustomize strings are kept.
								if (supportVersion.ImplementVersion != null)
								{
									m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = supportVersion.ImplementVersion.Core;
									m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = supportVersion.ImplementVersion.DeviceCustomize;
								}
							}
						}
					}
				}
			}

			//     3.2 External(ヌル可、会社の差異対応)
			if (dev_response.External != null)
			{
				//         3.2.1 FunctionInfo
				if (dev_response.External.FunctionInfoList.FunctionInfo != null)
				{
					// 最初に見つかった対応バージョンを基準とし、これ以外のバージョンとの比較結果で自身の情報を更新
					FunctionInfo functioninfo = null;
					foreach (FunctionInfo tmpVersion in dev_response.External.FunctionInfoList.FunctionInfo)
					{
						// Only entries whose type matches this application's numeric value, and
						// which FunctionVersionManager accepts, take part; the highest major, then
						// minor, wins, as for protocol versions.
						if (((int)m_ApplicationType).ToString() == tmpVersion.Type.ToString())
						{
							// 比較対象のアプリケーションバージョンとの比較対象がFunctionVersionかVersionかの区別

							if (FunctionVersionManager.IsSupportedFunctionVersion(tmpVersion))
							{
								//C#  tmpVersion.FunctionVersion; = MAJOR,MINOR,SPECIALを保持するFunctionVersion
								if (functioninfo == null)
								{
									functioninfo = tmpVersion;
								}

								if (functioninfo.FunctionVersion.Major < tmpVersion.FunctionVersion.Major)
								{
									functioninfo = tmpVersion;
								}
								else if (tmpVersion.FunctionVersion.Major == functioninfo.FunctionVersion.Major)
								{
									if (functioninfo.FunctionVersion.Minor < tmpVersion.FunctionVersion.Minor)
									{
										functioninfo = tmpVersion;
									}
								}
							}
						}
					}

					// もろもろ終了後に値を確認する
					if (functioninfo != null)
					{
						m_FunctionVersion.Major = functioninfo.FunctionVersion.Major;
						m_FunctionVersion.Minor = functioninfo.FunctionVersion.Minor;
						// Special is reset to empty, so a function version chosen from the device
						// never carries a special part.
						m_FunctionVersion.Special = "";
					}
				}
			}

			// 通信設定
			m_UpdatedSetting = true;
			// The flag is set unconditionally, so the push happens even when the device reported
			// nothing usable.
			this.UpdateMainControlManagerSetting();

			// True means the query succeeded, not that any value changed.
			return true;
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <returns>true:正常応答あり false:応答なし</returns>
		public bool IsDeviceAlive()
		{
			// Any exception, whether from the settings push, the transport, or a NACK or fault
			// raised by CheckConnectionResult, is reported as false, and the cause is discarded.
			try
			{
				ConfirmDeviceStatusRequest req = new ConfirmDeviceStatusRequest();
				this.ConfirmStatus(req);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		public void DeleteUserProperties(DeleteUserPropertiesRequest request)
		{
			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// The request object converts itself to the wire form; the status check that follows
			// throws when the device does not report success.
			StatusInfo statusInfo = m_MainControlManager.ClearUserProperties(request.ToReqClearUserProperties());

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		public void DeleteUserBox(DeleteUserBoxRequest request)
		{
			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// Builds its wire request through the request's ToReqClearUserProperties and sends it
			// through the same manager call as DeleteUserProperties.
			StatusInfo statusInfo = m_MainControlManager.ClearUserProperties(request.ToReqClearUserProperties());

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		public void ConfirmStatus(ConfirmStatusRequest request)
		{
			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// The confirm response is filled by reference but not returned, so callers learn only
			// success or an exception.
			ResConfirm cnfRes = new ResConfirm();
			StatusInfo statusInfo = m_MainControlManager.Confirm(request.ToReqConfirm(), ref cnfRes);

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		public void ChangePanelScreen(ChangePanelScreenRequest request)
		{
			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// Same refresh, send and check sequence, using the manager's screen-change call.
			StatusInfo statusInfo = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen());

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		/// <param name="adminPassword"></param>
		public void ChangeAuthenticationSetting(ChangeAuthenticationSettingRequest request,string adminPassword)
		{
			// A different admin password is written into the login settings and flagged, so the
			// push below reinitialises device communication with it; an unchanged password
			// triggers no reinitialisation by itself.
			if ( m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword )
			{
				m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				m_UpdatedSetting = true;
			}

			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			StatusInfo statusInfo = m_MainControlManager.ChangeAuthenticationSetting(request.ToReqChangeAuthenticationSetting());

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </summary>
		/// <param name="request"></param>
		public void LogoutUser(LogoutUserRequest request)
		{
			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// Same refresh, send and check sequence, using the manager's user logout call.
			StatusInfo statusInfo = m_MainControlManager.UserLogout(request.ToReqLogoutRequest());

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 管理者にログインする
		/// </summary>
		/// <remarks>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </remarks>
		public void LoginAdmin(string adminPassword)
		{
			// Same password handling as ChangeAuthenticationSetting; the login call below then
			// runs with the pushed credentials.
			if (m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword != adminPassword)
			{
				m_RequestSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				m_UpdatedSetting = true;
			}

			// 通信設定をアップデートする
			this.UpdateMainControlManagerSetting();

			// 管理者としてログインするために空っぽAPIを投げてログインする
			StatusInfo statusInfo = m_MainControlManager.Login();

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		/// <summary>
		/// 管理者からログアウトする
		/// </summary>
		/// <remarks>
		/// 本メソッドを実行する前に、Device属性はセットしておくこと
		/// </remarks>
		public void LogoutAdmin()
		{
			// No settings push happens here, so the logout uses whatever settings the manager last
			// received.
			StatusInfo statusInfo = m_MainControlManager.Logout();

			// 通信結果チェック
			CheckConnectionResult(statusInfo);
		}

		#region IOpenAPIClientのメンバー

		#region 取得系プロパティ

		/// <summary>
		/// Read from the manager, which keeps the address given to the constructor.
		/// </summary>
		public string IPAddress
		{
			get
			{
				return m_MainControlManager.AddressInfo.IPAddress;
			}
		}

		#endregion

		#region 取得・設定系プロパティ

		/// <summary>
		/// Writes straight into the send settings. The flag is raised only when the value actually
		/// differs, and the change reaches the manager on the next request.
		/// </summary>
		public int Port
		{
			get
			{
				return m_RequestSetting.SendSetting.Port;
			}
			set
			{
				if (m_RequestSetting.SendSetting.Port != value)
				{
					m_UpdatedSetting = true;
				}

				m_RequestSetting.SendSetting.Port = value;
			}
		}

		/// <summary>
		/// Same pattern as Port, for SendSetting.Ssl.
		/// </summary>
		public bool Ssl
		{
			get
			{
				return m_RequestSetting.SendSetting.Ssl;
			}
			set
			{
				if (m_RequestSetting.SendSetting.Ssl != value)
				{
					m_UpdatedSetting = true;
				}
				m_RequestSetting.SendSetting.Ssl = value;
			}
		}

		/// <summary>
		/// Same pattern as Port, for SendSetting.Timeout.
		/// </summary>
		public int RequestTimeout
		{
			get
			{
				return m_RequestSetting.SendSetting.Timeout;
			}
			set
			{
				if (m_RequestSetting.SendSetting.Timeout != value)
				{
					m_UpdatedSetting = true;
				}
				m_RequestSetting.SendSetting.Timeout = value;
			}
		}

		/// <summary>
		/// The proxy is kept as an enable flag plus an absolute URI string. The getter builds a new
		/// Uri on each call, and a disabled proxy reads as null.
		/// </summary>
		public Uri ProxyUri
		{
			get
			{
				if (m_RequestSetting.SendSetting.ProxySetting.Enable)
				{
					return new Uri(m_RequestSetting.SendSetting.ProxySetting.ProxyAddress);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// 通信設定を反映
				if (value == null)
				{
					// null指定
					if (m_RequestSetting.SendSetting.ProxySetting.Enable)
					{
						// 使用しないに設定する場合は更新ありとする
						m_UpdatedSetting = true;
					}
				}
				else
				{
					// Setting null raises the flag only when a proxy was enabled. Setting a URI
					// raises it when none was enabled, or when its AbsoluteUri differs from the
					// stored string, so repeating the same URI causes no reinitialisation.
					if (m_RequestSetting.SendSetting.ProxySetting.Enable)
					{
						// おなじアドレスが入る場合は処理をしない
						if (m_RequestSetting.SendSetting.ProxySetting.ProxyAddress != value.AbsoluteUri)
						{
							m_UpdatedSetting = true;
						}
					}
					else
					{
						m_UpdatedSetting = true;
					}
				}

				if (value == null)
				{
					m_RequestSetting.SendSetting.ProxySetting.Enable = false;
					m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = null;
				}
				else
				{
					m_RequestSetting.SendSetting.ProxySetting.Enable = true;
					m_RequestSetting.SendSetting.ProxySetting.ProxyAddress = value.AbsoluteUri;
				}
			}
		}

		public bool Validate
		{
			get
			{
				return true;
			}
			set
			{
				//dummy
			}
		}

		/// <summary>
		/// The setter rejects null and versions for another application type, flags a change if
		/// Major, Minor or Special differ, then keeps the given object itself.
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				if (m_ApplicationType != value.ApplicationType)
				{
					throw new ArgumentException("value.s_ApplicationType");
				}

				if (m_FunctionVersion.Major != value.Major)
				{
					m_UpdatedSetting = true;
				}
				if (m_FunctionVersion.Minor != value.Minor)
				{
					m_UpdatedSetting = true;
				}
				if (m_FunctionVersion.Special != value.Special)
				{
					m_UpdatedSetting = true;
				}

				m_FunctionVersion = value;
			}
		}

		/// <summary>
		/// The setter rejects null and flags a change when the login name or password differ; the
		/// getter returns the live object.
		/// </summary>
		public OpenAPIAuthenticationSetting OpenAPIAuthentication
		{
			get
			{
				return m_OpenAPIAuthentication;
			}

			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				if (m_OpenAPIAuthentication.LoginName != value.LoginName)
				{
					m_UpdatedSetting = true;
				}
				if (m_OpenAPIAuthentication.Password != value.Password)
				{
					m_UpdatedSetting = true;
				}

				m_OpenAPIAuthentication = value;
			}
		}

		/// <summary>
		/// Same pattern for the protocol version: null is rejected and a change is flagged when
		/// Major or Minor differ.
		/// </summary>
		public OpenAPIVersionSetting OpenAPIVersion
		{
			get
			{
				return m_OpenAPIVersion;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}

				if (m_OpenAPIVersion.Major != value.Major)
				{
					m_UpdatedSetting = true;
				}
				if (m_OpenAPIVersion.Minor != value.Minor)
				{
					m_UpdatedSetting = true;
				}

				m_OpenAPIVersion = value;
			}
		}

		#endregion

		#endregion
	}
}
