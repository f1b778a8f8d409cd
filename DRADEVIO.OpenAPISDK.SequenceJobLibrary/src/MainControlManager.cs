/*
 * Wraps up to three versioned message-job libraries (1.0, 3.5 and 3.6) behind one per-device
 * facade. A caller constructs it with an address, may call InitCommonLibrarySetting for logging,
 * and then calls InitDeviceCommunicationSetting. That call fills unset send settings from the
 * device's description, picks a primary function version to build the sequence manager, and
 * registers receive handlers for the versions to listen on. The request methods (GetDeviceInfo,
 * Confirm, Login, Logout and the log-file calls) check that setup and then delegate to the
 * sequence manager. StartReceiveEventControl routes device-initiated notifications from the
 * handler collection out through EventNotifyJobLogStatus, and InitDeviceContentsSetting prepares
 * the contents manager used by the stream overload of GetLogFile. Public methods trace their entry
 * and input, and rethrow failures as SDK library exceptions after a Fatal trace.
 */
using System;
using System.IO;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using msg1_0 = DRADEVIO.OpenAPISDK.MessageJob1_0Library;
using msg1_0r = DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF;
using msg3_5 = DRADEVIO.OpenAPISDK.MessageJob3_5Library;
using msg3_5r = DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF;
using msg3_6 = DRADEVIO.OpenAPISDK.MessageJob3_6Library;
using msg3_6r = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;
using common = DRADEVIO.OpenAPISDK.CommonLibrary;
using seqj_common = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common;
using seqj_co_addr = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.AddressInfoNS;
using seqj_co_seti = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using seqj_devc = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using seqj_stat = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
using seqj_devi = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using seqj_conf = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using seqj_confr = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using seqj_create = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using seqj_get = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using seqj_notify = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using seqj_get_res = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Diagnostics;
using seqj_contents = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceContentsNS;
using contents = DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using common_desiSetting = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using seqj_device = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
	/// <summary>
	/// Holds all per-device state in m_Configuration and the manager fields below.
	/// InitDeviceCommunicationSetting must succeed before any request method or
	/// StartReceiveEventControl, because those reject a null m_SequenceManager or an empty handler
	/// collection.
	/// </summary>
	public class MainControlManager : IDisposable
	{
		/// <summary>
		/// Trace texts written by both IsSupportedFunctionVersion overloads once
		/// FunctionVersionManager has given its answer.
		/// </summary>
		private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
		private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED =
			"Specified version is not supported.";
		/// <summary>
		/// Message for the default branches of the version switches in
		/// SetDeviceCommunicationSetting, reached when a version maps to none of the three
		/// supported libraries.
		/// </summary>
		private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
		private const string ALREADY_LISTENING_START = "Event listening has already been started. ";

		/// <summary>
		/// Shared message for every check that finds no setup from InitDeviceCommunicationSetting,
		/// whether the sequence manager is null or the receive handler collection is empty.
		/// </summary>
		private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL =
			"InitDeviceCommunicationSetting method is not called. " +
			"Call InitDeviceCommunicationSetting method before this method call.";
		private const string RECEIVE_SETTING_IS_NOT_SET =
			"DeviceCommunicationSetting.ReceiveSetting is not set. " +
			"Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
		private const string SET_RECEIVE_SETTING_PORT =
			"Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
		private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH =
			"DeviceCommunicationSetting.CertificateFilePath";
		private const string CERTIFICATE_FILE_PATH_NOT_FIND =
			"Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
		/// <summary>
		/// Used when the address is the any-device marker, because device-specific requests have no
		/// single device to address.
		/// </summary>
		private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE =
			"When ANY_DEVICE is specified, this method cannot be used.";
		private const string SESSION_NOT_ESTABLISHED =
			"A session is not established to the application.";
		private const string RESPONSE_PROCESS_NOT_REGISTERED =
			"The response processing is not registered.";
		private const string NO_RESPONSE_DATA =
			"There was no response data from the application.";
		private const string NO_SESSIONID_FROM_APP =
			"There was no Session ID from the application.";
		private const string ACCEPT_REPORT_NORMALLY =
			"Apllication accepted the device report normally.";
		private const string INIT_DEVICE_CONTENTS_SETTING_NOT_CALL =
			"InitDeviceContentsSetting method is not called. " +
			"Call InitDeviceContentsSetting method before this method call.";
		private const string DEVICELOGIN_SETTING_IS_NOT_SET =
			"DeviceCommunicationSetting.DeviceLoginSetting is not set. " +
			"Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
		/// <summary>
		/// ResultStatusInfo value under which GetDeviceCommunicationSettingByDeviceDescription
		/// reads the returned description. Any other value keeps the built-in defaults.
		/// </summary>
		private const string ERRORINFO_CODE =
			"1";

		/// <summary>
		/// Scheme and path pieces used only by GetUrl to assemble a contents URL.
		/// </summary>
		private const string HTTPS = "https://";
		private const string HTTP = "http://";
		private const string CONTEXTPATH_BASE = "/DAV/Browser/Application/";
		/// <summary>
		/// Raised from OnEventNotifyJobLogStatus for each report forwarded by the receive handlers,
		/// and only while receive control is started.
		/// </summary>
		public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;

		/// <summary>
		/// Single store for address, settings, receive version list and cached device info. The
		/// public properties return Clone() results from here.
		/// </summary>
		private Configuration m_Configuration;
		/// <summary>
		/// Null until InitDeviceCommunicationSetting succeeds and null again after a clear. Request
		/// methods test it to detect a missing setup.
		/// </summary>
		private SequenceManager m_SequenceManager;
		/// <summary>
		/// Created once in the constructor and only ever cleared, never replaced, so code can read
		/// Count without a null check.
		/// </summary>
		private DevReqManagerCollection m_DevReqManagerCollection;
		/// <summary>
		/// Holds the primary function version chosen from the communication setting, whose Version
		/// drives library and sequence selection.
		/// </summary>
		private FunctionVersionManager m_FunctionVersionManager;
		/// <summary>
		/// One field per library version. Several can be set at once when the receive versions
		/// differ from the primary version.
		/// </summary>
		private msg1_0.MainControlManager m_MessageJobManagementMain1_0;
		private msg3_5.MainControlManager m_MessageJobManagementMain3_5;
		private msg3_6.MainControlManager m_MessageJobManagementMain3_6;
		/// <summary>
		/// Null until InitCommonLibrarySetting runs. Trace calls made earlier still pass it.
		/// </summary>
		private MFPLogInfo m_MFPLogInfo;
		/// <summary>
		/// Set only after StartReceiveEventControl fully succeeds, and cleared only by a successful
		/// StopReceiveEventControl.
		/// </summary>
		private bool m_IsStartingReceiveEvent;
		/// <summary>
		/// Built by InitDeviceContentsSetting. ClearDeviceCommunicationSetting does not reset it,
		/// so it survives a re-initialisation of the communication setting.
		/// </summary>
		private contents.DeviceContentsManager m_ContentsManager;

		/// <summary>
		/// Shared by both public constructors so that the configuration and handler collection
		/// exist before the address is stored.
		/// </summary>
		private MainControlManager()
		{
			m_Configuration = new Configuration();
			m_DevReqManagerCollection = new DevReqManagerCollection();
		}
		/// <summary>
		/// Accepts a bare IP address string, including the any-device marker. Only the IPAddress
		/// field of the new AddressInfo is set here.
		/// </summary>
		public MainControlManager(string ipAddress)
			: this()
		{
			//Check
			if (ipAddress == null)
			{
				throw new common.SDKLibraryArgumentNullException(
					"address");
			}

			m_Configuration.AddressInfo = new seqj_co_addr.AddressInfo();
			m_Configuration.AddressInfo.IPAddress = ipAddress;
		}
		/// <summary>
		/// Stores the caller's AddressInfo without Clone, so the IPAddress checked here is the one
		/// later read by the libraries and the any-device tests.
		/// </summary>
		public MainControlManager(seqj_co_addr.AddressInfo addressInfo)
			: this()
		{
			//Check
			if (addressInfo == null)
			{
				throw new common.SDKLibraryArgumentNullException(
					"addressInfo");
			}
			if (addressInfo.IPAddress == null)
			{
				throw new common.SDKLibraryArgumentNullException(
					"addressInfo.IPAddress");
			}

			m_Configuration.AddressInfo = addressInfo;
		}
		/// <summary>
		/// Sets up logging and stores the settings. Call it before InitDeviceCommunicationSetting,
		/// because the Create* helpers pass CommonLibrarySetting to each library only when it is
		/// already set at creation time. OutputType must lie in 1 to 8 inclusive, so 0 or 9 is
		/// rejected; MaxSize is passed through unchecked.
		/// </summary>
		public void InitCommonLibrarySetting(seqj_co_seti.CommonLibrarySetting
			commonLibrarySetting)
		{
			if (commonLibrarySetting == null)
			{
				throw new common.SDKLibraryArgumentNullException(
					"commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new common.SDKLibraryArgumentNullException(
					"commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new common.SDKLibraryArgumentNullException(
				"commonLibrarySetting.LogInfo.OutputFolder");
			}
			if (commonLibrarySetting.LogInfo.OutputType < 1 ||
				commonLibrarySetting.LogInfo.OutputType > 8)
			{
				throw new common.SDKLibraryArgumentOutOfRangeException(
					"commonLibrarySetting.OutputType");
			}

			try
			{
				// The constructors guarantee AddressInfo is non-null, so its IPAddress can label
				// the log. The assembly name comes from this class's own assembly.
				m_MFPLogInfo
					= new MFPLogInfo(
					this,
					MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Name,
					this.m_Configuration.AddressInfo.IPAddress,
					commonLibrarySetting.LogInfo.OutputType,
					commonLibrarySetting.LogInfo.OutputFolder,
					commonLibrarySetting.LogInfo.MaxSize);

				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
					this.m_MFPLogInfo);
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(),
					this.m_MFPLogInfo);

				// Gives the receive handler collection the same log target before any handler is
				// added to it.
				m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;

				m_Configuration.CommonLibrarySetting
					= commonLibrarySetting;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		/// <summary>
		/// Single-version overload: receive handlers are registered for the primary function
		/// version only.
		/// </summary>
		public void InitDeviceCommunicationSetting(seqj_devc.DeviceCommunicationSetting deviceCommunicationSetting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (deviceCommunicationSetting == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"deviceCommunicationSetting");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			// The serialised setting is traced with user passwords masked, since it may carry
			// login credentials.
			SDKTrace.Trace(MaskPassword(deviceCommunicationSetting.XmlSerialize()),
				m_MFPLogInfo);

			try
			{
				// Clears before setting so that handlers and libraries from an earlier call are
				// disposed. The catch clears again so a half-built setup never remains.
				this.ClearDeviceCommunicationSetting();
				this.SetDeviceCommunicationSetting(
					deviceCommunicationSetting,
					seqj_devc.ReceiveFunctionVersionType.Single,
					null);
			}
			catch (Exception ex)
			{
				this.ClearDeviceCommunicationSetting();
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// With ReceiveFunctionVersionType other than Single, SetDeviceCommunicationSetting builds
		/// libraries and receive handlers for all three versions. No explicit list is passed here.
		/// </summary>
		public void InitDeviceCommunicationSetting(seqj_devc.DeviceCommunicationSetting deviceCommunicationSetting,
						seqj_devc.ReceiveFunctionVersionType receiveFunctionVersionType)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (deviceCommunicationSetting == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"deviceCommunicationSetting");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			SDKTrace.Trace(MaskPassword(deviceCommunicationSetting.XmlSerialize()),
				m_MFPLogInfo);

			try
			{
				this.ClearDeviceCommunicationSetting();
				this.SetDeviceCommunicationSetting(
					deviceCommunicationSetting,
					receiveFunctionVersionType,
					null);
			}
			catch (Exception ex)
			{
				this.ClearDeviceCommunicationSetting();
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// A null list means "receive on the primary version only". A non-null list must carry a
		/// non-null FunctionVersion collection.
		/// </summary>
		public void InitDeviceCommunicationSetting(seqj_devc.DeviceCommunicationSetting deviceCommunicationSetting,
						seqj_devc.ReceiveFunctionVersionList receiveFunctionVersionList)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (deviceCommunicationSetting == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"deviceCommunicationSetting");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			if (receiveFunctionVersionList != null)
			{
				if (receiveFunctionVersionList.FunctionVersion == null)
				{
					common.SDKLibraryArgumentNullException eo
						= new common.SDKLibraryArgumentNullException(
						"receiveFunctionVersionList.FunctionVersion");

					SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
					throw eo;
				}
			}

			SDKTrace.Trace(MaskPassword(deviceCommunicationSetting.XmlSerialize()),
				m_MFPLogInfo);

			try
			{
				this.ClearDeviceCommunicationSetting();
				this.SetDeviceCommunicationSetting(
					deviceCommunicationSetting,
					seqj_devc.ReceiveFunctionVersionType.Single,
					receiveFunctionVersionList);
			}
			catch (Exception ex)
			{
				this.ClearDeviceCommunicationSetting();
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// Replaces the content of each UserPassword element with eight asterisks. The lazy ".*?"
		/// stops at the first closing tag, so two elements are masked separately, and Singleline
		/// lets a value span newlines. For example, "&lt;UserPassword&gt;abc&lt;/UserPassword&gt;"
		/// becomes "&lt;UserPassword&gt;********&lt;/UserPassword&gt;". A null input returns null.
		/// </summary>
		private static string MaskPassword(string settingXml)
		{
			if (settingXml == null)
			{
				return null;
			}
			return Regex.Replace(settingXml,
				"<UserPassword>.*?</UserPassword>",
				"<UserPassword>********</UserPassword>",
				RegexOptions.Singleline);
		}

		/// <summary>
		/// Returns the object to its pre-initialisation communication state. It is used by every
		/// InitDeviceCommunicationSetting overload and by Dispose. The address, common settings,
		/// cached DeviceInfo and contents manager are left as they are.
		/// </summary>
		private void ClearDeviceCommunicationSetting()
		{
			// Receive control is stopped first, while the handler collection still holds its
			// entries. StopReceiveEventControl returns without work when the collection is empty
			// or nothing was started.
			this.StopReceiveEventControl();

			if (m_MessageJobManagementMain1_0 != null)
			{
				m_MessageJobManagementMain1_0.Dispose();
				m_MessageJobManagementMain1_0 = null;
			}
			if (m_MessageJobManagementMain3_5 != null)
			{
				m_MessageJobManagementMain3_5.Dispose();
				m_MessageJobManagementMain3_5 = null;
			}
			if (m_MessageJobManagementMain3_6 != null)
			{
				m_MessageJobManagementMain3_6.Dispose();
				m_MessageJobManagementMain3_6 = null;
			}
			// Nulling the sequence manager makes the request methods report a missing
			// InitDeviceCommunicationSetting until the next successful call.
			m_FunctionVersionManager = null;
			m_SequenceManager = null;
			m_DevReqManagerCollection.Clear();

			m_Configuration.DeviceCommunicationSetting = null;
			m_Configuration.ReceiveFunctionVersionList = null;
		}

		/// <summary>
		/// Builds the per-version libraries, the sequence manager and the receive handlers from the
		/// Clone() result of the caller's setting. The argument itself is not modified, and the
		/// Clone() result is what ends up in m_Configuration.
		/// </summary>
		private void SetDeviceCommunicationSetting(
			seqj_devc.DeviceCommunicationSetting deviceCommunicationSetting,
			seqj_devc.ReceiveFunctionVersionType receiveFVType,
			seqj_devc.ReceiveFunctionVersionList receiveFVList)
		{
			//Clone 
			seqj_devc.DeviceCommunicationSetting cloneDCSetting = deviceCommunicationSetting.Clone();
			seqj_devc.ReceiveFunctionVersionList cloneRcvFVList = null;

			// For a concrete device, unset send fields are filled from the device description. For
			// the any-device marker no description is fetched and SendSetting is dropped, since no
			// single device can be sent to.
			if (m_Configuration.AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
			{
				// 機器告知
				SetDeviceDescriptionParameter(ref cloneDCSetting);
			}
			else
			{
				cloneDCSetting.SendSetting = null;
			}

			// The primary version comes from FunctionVersionSetting, which
			// SetDeviceDescriptionParameter may have just filled. In the any-device case it holds
			// only what the caller supplied.
			m_FunctionVersionManager = new FunctionVersionManager(
				cloneDCSetting.FunctionVersionSetting,
				receiveFVType,
				receiveFVList);
			// Creates only the library for the primary version here. The receive loop below reuses
			// it instead of creating a second one.
			switch (m_FunctionVersionManager.Version)
			{
				case FunctionVersionManager.EnumVersion.JobManagement1_0:
					m_MessageJobManagementMain1_0= this.CreateMessageJob1_0Library(cloneDCSetting);
					break;
				case FunctionVersionManager.EnumVersion.JobManagement3_5:
					m_MessageJobManagementMain3_5 =
						this.CreateMessageJob3_5Library(cloneDCSetting);
					break;
				case FunctionVersionManager.EnumVersion.JobManagement3_6:
					m_MessageJobManagementMain3_6 = this.CreateMessageJob3_6Library(cloneDCSetting);
					break;
				default:
					common.SDKLibraryNotSupportedException eo4
						= new common.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);

					SDKTrace.Fatal(eo4.Message, m_MFPLogInfo);
					throw eo4;
			}

			//create SequenceManager
			switch (m_FunctionVersionManager.Version)
			{
				// The sequence manager wraps the primary library together with the login setting,
				// which Login, Logout and the request methods rely on.
				case FunctionVersionManager.EnumVersion.JobManagement1_0:
					m_SequenceManager = new MessageJob.V1_0.Sequence.Sequence(
						m_MessageJobManagementMain1_0,
						cloneDCSetting.DeviceLoginSetting);
					m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
					break;
				case FunctionVersionManager.EnumVersion.JobManagement3_5:
					m_SequenceManager = new MessageJob.V3_5.Sequence.Sequence(
						m_MessageJobManagementMain3_5,
						cloneDCSetting.DeviceLoginSetting);
					m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
					break;
				case FunctionVersionManager.EnumVersion.JobManagement3_6:
					m_SequenceManager = new MessageJob.V3_6.Sequence.Sequence(
						m_MessageJobManagementMain3_6,
						cloneDCSetting.DeviceLoginSetting);
					m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
					break;
				default:
					common.SDKLibraryNotSupportedException eo4
						= new common.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);

					SDKTrace.Fatal(eo4.Message, m_MFPLogInfo);
					throw eo4;
			}

			// Saved because the receive branches below overwrite FunctionVersion on the Clone()
			// result to build extra libraries. It is restored before the setting is stored.
			seqj_common.FunctionVersionNS.FunctionVersion primaryFv =
				cloneDCSetting.FunctionVersionSetting.FunctionVersion;

			// Single mode: if no list was given, receive on the primary version alone. Otherwise
			// use a Clone() result of the caller's list.
			if (receiveFVType == seqj_devc.ReceiveFunctionVersionType.Single)
			{
				//Set the Receive DevRequestManager
				if (receiveFVList == null)
				{
					cloneRcvFVList = new seqj_devc.ReceiveFunctionVersionList();
					cloneRcvFVList.Add(cloneDCSetting.FunctionVersionSetting.FunctionVersion);
				}
				else
				{
					cloneRcvFVList = receiveFVList.Clone();
				}

				// Each listed version adds one Receive handler, creating that version's library
				// only if it does not exist yet. Example: primary 3.5 with list {1.0, 3.5} creates
				// a 1.0 library, reuses the 3.5 library, and adds two handlers. A version repeated
				// in the list adds a handler per entry.
				foreach (seqj_common.FunctionVersionNS.FunctionVersion cloneRcvFv in cloneRcvFVList.FunctionVersion)
				{
					switch (FunctionVersionManager.ToEnumVersion(cloneRcvFv))
					{
						case FunctionVersionManager.EnumVersion.JobManagement1_0:
							if (m_MessageJobManagementMain1_0 == null)
							{
								cloneDCSetting.FunctionVersionSetting.FunctionVersion =
									cloneRcvFv;
								m_MessageJobManagementMain1_0 = this.CreateMessageJob1_0Library(cloneDCSetting);
							}
							this.m_DevReqManagerCollection.Add(
								new MessageJob.V1_0.Receive.Receive(m_MessageJobManagementMain1_0));
							break;
						case FunctionVersionManager.EnumVersion.JobManagement3_5:
							if (m_MessageJobManagementMain3_5 == null)
							{
								cloneDCSetting.FunctionVersionSetting.FunctionVersion =
									cloneRcvFv;
								m_MessageJobManagementMain3_5 = this.CreateMessageJob3_5Library(cloneDCSetting);
							}
							this.m_DevReqManagerCollection.Add(
								new MessageJob.V3_5.Receive.Receive(m_MessageJobManagementMain3_5));
							break;
						case FunctionVersionManager.EnumVersion.JobManagement3_6:
							if (m_MessageJobManagementMain3_6 == null)
							{
								cloneDCSetting.FunctionVersionSetting.FunctionVersion =
									cloneRcvFv;
								m_MessageJobManagementMain3_6 = this.CreateMessageJob3_6Library(cloneDCSetting);
							}
							this.m_DevReqManagerCollection.Add(
								new MessageJob.V3_6.Receive.Receive(m_MessageJobManagementMain3_6));
							break;
						default:
							common.SDKLibraryNotSupportedException eo4
								= new common.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);

							SDKTrace.Fatal(eo4.Message, m_MFPLogInfo);
							throw eo4;
					}
				}
			}
			else
			{
				// All-versions mode: each of the three libraries is ensured and gets one handler.
				// The FunctionVersion is switched temporarily so each library is initialised with
				// its own version.
				if (m_MessageJobManagementMain1_0 == null)
				{
					cloneDCSetting.FunctionVersionSetting.FunctionVersion
					= FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement1_0);

					m_MessageJobManagementMain1_0 = this.CreateMessageJob1_0Library(cloneDCSetting);
				}
				this.m_DevReqManagerCollection.Add(
					new MessageJob.V1_0.Receive.Receive(m_MessageJobManagementMain1_0));

				if (m_MessageJobManagementMain3_5 == null)
				{
					cloneDCSetting.FunctionVersionSetting.FunctionVersion
					= FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement3_5);

					m_MessageJobManagementMain3_5 =
						this.CreateMessageJob3_5Library(cloneDCSetting);
				}
				this.m_DevReqManagerCollection.Add(
					new MessageJob.V3_5.Receive.Receive(m_MessageJobManagementMain3_5));

				if (m_MessageJobManagementMain3_6 == null)
				{
					cloneDCSetting.FunctionVersionSetting.FunctionVersion
					= FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement3_6);

					m_MessageJobManagementMain3_6 =
						this.CreateMessageJob3_6Library(cloneDCSetting);
				}
				this.m_DevReqManagerCollection.Add(
					new MessageJob.V3_6.Receive.Receive(m_MessageJobManagementMain3_6));

				// Records the three versions so that the ReceiveFunctionVersionList property
				// reflects what is being listened on.
				cloneRcvFVList = new seqj_devc.ReceiveFunctionVersionList();
				cloneRcvFVList.Add(FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement1_0));
				cloneRcvFVList.Add(FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement3_5));
				cloneRcvFVList.Add(FunctionVersionManager.ToFunctionVersion(
					FunctionVersionManager.EnumVersion.JobManagement3_6));
			}

			// Restores the primary version last, so the stored setting and
			// DeviceCommunicationSetting show the primary version and not the last receive version
			// built.
			cloneDCSetting.FunctionVersionSetting.FunctionVersion = primaryFv;
			m_Configuration.DeviceCommunicationSetting = cloneDCSetting;
			m_Configuration.ReceiveFunctionVersionList = cloneRcvFVList;
		}
		/// <summary>
		/// Creates a 1.0 library addressed like this object. The common library setting is applied
		/// only if InitCommonLibrarySetting ran earlier, and the communication setting is converted
		/// to the 1.0 message form. Exceptions from the library propagate to the caller's catch,
		/// which clears the setup.
		/// </summary>
		private msg1_0.MainControlManager CreateMessageJob1_0Library(
			seqj_devc.DeviceCommunicationSetting dcs)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			//Init Line MessageJobLibrary
			msg1_0r.AddressInfoNS.AddressInfo msgAddressInfo
				= new msg1_0r.AddressInfoNS.AddressInfo();

			msgAddressInfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
			msgAddressInfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

			msg1_0.MainControlManager mjm
				= new msg1_0.MainControlManager(msgAddressInfo);

			if (m_Configuration.CommonLibrarySetting != null)
			{
				mjm.InitCommonLibrarySetting(
				  MessageJob.V1_0.Convert.InitCommonLibrarySettingParameter.ToMessage(
				  m_Configuration.CommonLibrarySetting));
			}
			mjm.InitDeviceCommunicationSetting(
				  MessageJob.V1_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
					  dcs));
			return mjm;
		}
		/// <summary>
		/// Same sequence as CreateMessageJob1_0Library, using the 3.5 library and its converters.
		/// </summary>
		private msg3_5.MainControlManager CreateMessageJob3_5Library(
			seqj_devc.DeviceCommunicationSetting dcs)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			//Init Line MessageJobLibrary
			msg3_5r.AddressInfoNS.AddressInfo msgAddressInfo
				= new msg3_5r.AddressInfoNS.AddressInfo();

			msgAddressInfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
			msgAddressInfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

			msg3_5.MainControlManager mjm
				= new msg3_5.MainControlManager(msgAddressInfo);

			if (m_Configuration.CommonLibrarySetting != null)
			{
				mjm.InitCommonLibrarySetting(
					MessageJob.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(
					m_Configuration.CommonLibrarySetting));
			}
			mjm.InitDeviceCommunicationSetting(
				MessageJob.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
					dcs));
			return mjm;
		}
		/// <summary>
		/// Same sequence as CreateMessageJob1_0Library, using the 3.6 library and its converters.
		/// </summary>
		private msg3_6.MainControlManager CreateMessageJob3_6Library(
			seqj_devc.DeviceCommunicationSetting dcs)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			//Init Line MessageJobLibrary
			msg3_6r.AddressInfoNS.AddressInfo msgAddressInfo
				= new msg3_6r.AddressInfoNS.AddressInfo();

			msgAddressInfo.IPAddress = m_Configuration.AddressInfo.IPAddress;
			msgAddressInfo.MacAddress = m_Configuration.AddressInfo.MacAddress;

			msg3_6.MainControlManager mjm = new msg3_6.MainControlManager(msgAddressInfo);

			if (m_Configuration.CommonLibrarySetting != null)
			{
				mjm.InitCommonLibrarySetting(
					MessageJob.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(
					m_Configuration.CommonLibrarySetting));
			}
			mjm.InitDeviceCommunicationSetting(
				MessageJob.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(
					dcs));
			return mjm;
		}

		/// <summary>
		/// Builds a fallback communication setting and overwrites parts of it with values from the
		/// device description. Defaults are Timeout 5000, Port 50001, Ssl false, protocol
		/// "101"."0", empty implement versions and function JOBMANAGEMENT "3"."5". A failed query
		/// is traced as Fatal but not rethrown, so the caller always receives a usable object
		/// holding at least the defaults.
		/// </summary>
		private seqj_devc.DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(
			seqj_device.DeviceDescriptionSetting setting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			DeviceDescription description = new DeviceDescription();
			seqj_devc.DeviceCommunicationSetting deviceDescriptionResult = new seqj_devc.DeviceCommunicationSetting();
			deviceDescriptionResult.SendSetting = new seqj_devc.SendSetting();
			deviceDescriptionResult.SendSetting.Timeout = 5000;
			deviceDescriptionResult.SendSetting.Port = 50001;
			deviceDescriptionResult.SendSetting.Ssl = false;
			deviceDescriptionResult.SendSetting.OpenAPIVersion = new seqj_devc.OpenAPIVersion();
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion = new seqj_devc.ProtocolVersion();
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ImplementVersion = new seqj_devc.ImplementVersion();
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
			deviceDescriptionResult.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";
			deviceDescriptionResult.FunctionVersionSetting = new seqj_devc.FunctionVersionSetting();
			deviceDescriptionResult.FunctionVersionSetting.FunctionVersion = new seqj_common.FunctionVersionNS.FunctionVersion();
			deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.ApplicationType = ApplicationType.JOBMANAGEMENT;
			deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Major = "3";
			deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Minor = "5";
			deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Special = "";

			try
			{
				SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus resultStatus = new DeviceDescriptionManager().GetDeviceDescription(setting, ref description);
				// The description is read only when the status matches ERRORINFO_CODE and a
				// description object came back. Otherwise every default above is kept.
				if (resultStatus.ResultStatusInfo == ERRORINFO_CODE && description != null)
				{
					//Get DeviceInformation
					SDKTrace.Trace(description.XmlSerialize(), this.m_MFPLogInfo);
					// Get Port,Ssl
					if (description.Configuration != null)
					{
						if (description.Configuration.OpenApiConfiguration != null)
						{
							// Port and Ssl are taken together from the device's OpenApi
							// configuration whenever that section is present.
							deviceDescriptionResult.SendSetting.Port = description.Configuration.OpenApiConfiguration.PortNo;
							deviceDescriptionResult.SendSetting.Ssl = description.Configuration.OpenApiConfiguration.Ssl;
						}
						if (description.Configuration.SupportVersionList != null
							&& description.Configuration.SupportVersionList.SupportVersion != null)
						{
							// Finds the highest protocol version by major, then minor, starting
							// from 0.0. The first of two equal entries wins. Example: {1.2, 2.0,
							// 2.1} selects 2.1. An empty list leaves maxVersions at 0.0, whose
							// ProtocolVersion is non-null, so the protocol becomes "0"/"0" while
							// the implement versions stay "".
							SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion maxVersions = new SequenceCommonLibrary.IF.DeviceDescriptionNS.OpenApiVersion();
							maxVersions.ProtocolVersion = new SequenceCommonLibrary.IF.DeviceDescriptionNS.ProtocolVersion();
							maxVersions.ProtocolVersion.Major = 0;
							maxVersions.ProtocolVersion.Minor = 0;
							foreach (SequenceCommonLibrary.IF.DeviceDescriptionNS.SupportVersion supportVersion in description.Configuration.SupportVersionList.SupportVersion)
							{
								if (maxVersions.ProtocolVersion.Major < supportVersion.OpenApiVersion.ProtocolVersion.Major)
								{
									maxVersions = supportVersion.OpenApiVersion;
								}
								else if (maxVersions.ProtocolVersion.Major == supportVersion.OpenApiVersion.ProtocolVersion.Major
									&& maxVersions.ProtocolVersion.Minor < supportVersion.OpenApiVersion.ProtocolVersion.Minor)
								{
									maxVersions = supportVersion.OpenApiVersion;
								}
							}
							if (maxVersions.ProtocolVersion != null)
							{
								deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Major = maxVersions.ProtocolVersion.Major.ToString(); ;
								deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = maxVersions.ProtocolVersion.Minor.ToString(); ;
							}
							// ImplementVersion is copied only from a winning SupportVersion entry.
							// The 0.0 starting object has none.
							if (maxVersions.ImplementVersion != null)
							{
								deviceDescriptionResult.SendSetting.OpenAPIVersion.ImplementVersion.Core = maxVersions.ImplementVersion.Core;
								deviceDescriptionResult.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = maxVersions.ImplementVersion.DeviceCustomize; ;
							}
						}
					}
					// Get MaxFunctionVer
					if (description.External != null && description.External.FunctionInfoList != null && description.External.FunctionInfoList.ArraySize != "0")
					{
						// Keeps the highest function version among entries FunctionVersionManager
						// accepts, by major and then minor. Example: supported {3.5, 3.6, 1.0}
						// selects 3.6. If none is accepted, the JOBMANAGEMENT 3.5 default stays.
						FunctionInfo maxFunction = null;
						foreach (FunctionInfo info in description.External.FunctionInfoList.FunctionInfo)
						{
							if (FunctionVersionManager.IsSupportedFunctionVersion(info))
							{
								if (maxFunction == null)
								{
									maxFunction = info;
								}
								else if (info.FunctionVersion.Major > maxFunction.FunctionVersion.Major)
								{
									maxFunction = info;
								}
								else if (info.FunctionVersion.Major == maxFunction.FunctionVersion.Major
									&& info.FunctionVersion.Minor > maxFunction.FunctionVersion.Minor)
								{
									maxFunction = info;
								}
							}
						}
						if (maxFunction != null)
						{
							deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.ApplicationType = maxFunction.Type.ToString();
							deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Major = maxFunction.FunctionVersion.Major.ToString();
							deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Minor = maxFunction.FunctionVersion.Minor.ToString();
							deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Special = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
			}
			return deviceDescriptionResult;
		}

		/// <summary>
		/// Fills only the fields the caller left unset, on the Clone() result passed by reference.
		/// The device description is fetched lazily, at most once per call: each branch reuses
		/// deviceDescriptionResult once set, and nothing is fetched when all fields are already
		/// present.
		/// </summary>
		private void SetDeviceDescriptionParameter(ref seqj_devc.DeviceCommunicationSetting deviceCommunicationSetting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			seqj_devc.DeviceCommunicationSetting deviceDescriptionResult = null;

			// The description query goes to this object's IP address. The caller's proxy is used
			// only when enabled and given an address; otherwise the new ProxySetting keeps its own
			// defaults.
			common_desiSetting.DeviceDescriptionSetting setting = new common_desiSetting.DeviceDescriptionSetting();
			setting.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
			setting.ProxySetting = new common_desiSetting.ProxySetting();
			if (deviceCommunicationSetting.SendSetting != null
				&& deviceCommunicationSetting.SendSetting.ProxySetting != null
				&& deviceCommunicationSetting.SendSetting.ProxySetting.Enable
				&& deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress != null)
			{
				setting.ProxySetting.Enable = true;
				setting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
			}

			// With no SendSetting at all, the whole send block from the description or the
			// defaults is used, including Port, Ssl, Timeout and OpenAPIVersion.
			if (deviceCommunicationSetting.SendSetting == null)
			{
				if (deviceDescriptionResult == null)
				{
					deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
				}
				deviceCommunicationSetting.SendSetting = deviceDescriptionResult.SendSetting;
			}
			else
			{
				// A Port of 0 counts as unset and is taken from the description. When SendSetting
				// was given, Ssl and ImplementVersion keep the caller's values.
				if (deviceCommunicationSetting.SendSetting.Port == 0)
				{
					if (deviceDescriptionResult == null)
					{
						deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
					}
					deviceCommunicationSetting.SendSetting.Port = deviceDescriptionResult.SendSetting.Port;
				}
				// A Timeout of 0 becomes 5000 directly, without querying the device.
				if (deviceCommunicationSetting.SendSetting.Timeout == 0)
				{
					deviceCommunicationSetting.SendSetting.Timeout = 5000;
				}
				// OpenAPIVersion
				if (deviceCommunicationSetting.SendSetting.OpenAPIVersion == null)
				{
					// The OpenAPIVersion is filled at the coarsest missing level: the whole
					// object, then the whole ProtocolVersion, and finally Major and Minor
					// individually.
					if (deviceDescriptionResult == null)
					{
						deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
					}
					deviceCommunicationSetting.SendSetting.OpenAPIVersion = deviceDescriptionResult.SendSetting.OpenAPIVersion;
				}
				else if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion == null)
				{
					if (deviceDescriptionResult == null)
					{
						deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
					}
					deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion
						= deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion;
				}
				else
				{
					if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
					}
					if (deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = deviceDescriptionResult.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
					}
				}
			}

			// FunctionVersionSetting
			if (deviceCommunicationSetting.FunctionVersionSetting == null)
			{
				if (deviceDescriptionResult == null)
				{
					deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
				}
				deviceCommunicationSetting.FunctionVersionSetting = deviceDescriptionResult.FunctionVersionSetting;
			}
			else
			{
				// FunctionVersionSetting follows the same pattern: a missing block or
				// FunctionVersion is replaced whole, otherwise each null field is filled on its
				// own.
				if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
				{
					if (deviceDescriptionResult == null)
					{
						deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
					}
					deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = deviceDescriptionResult.FunctionVersionSetting.FunctionVersion;
				}
				else
				{
					if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType
							= deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.ApplicationType;
					}
					if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major
							= deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Major;
					}
					if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor
							= deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Minor;
					}
					// Special is filled from the description result, which is always "" whether it
					// came from the defaults or from a selected FunctionInfo.
					if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
					{
						if (deviceDescriptionResult == null)
						{
							deviceDescriptionResult = GetDeviceCommunicationSettingByDeviceDescription(setting);
						}
						deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
							= deviceDescriptionResult.FunctionVersionSetting.FunctionVersion.Special;
					}
				}
			}
		}
		/// <summary>
		/// Checks run in a fixed order: already started, no handlers, no stored setting, no
		/// ReceiveSetting, port outside 0 to 65535 inclusive (so 0 passes), and, with SSL, a
		/// certificate path that is null or not an existing file. Each failure is traced as Fatal
		/// and thrown before any handler is touched.
		/// </summary>
		public void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (m_IsStartingReceiveEvent)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					ALREADY_LISTENING_START);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			//DevReqManagerList.Countが0の場合、エラー
			if (m_DevReqManagerCollection.Count == 0)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			//m_DeviceCommunicationSettingがnullの場合、エラー
			if (m_Configuration.DeviceCommunicationSetting == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			//ReceiveSettingがnullの場合、エラー
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					RECEIVE_SETTING_IS_NOT_SET);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			//ReceiveSettingのポート番号が範囲外の場合、エラー
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0
				|| m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
			{
				common.SDKLibraryArgumentOutOfRangeException eo
					= new common.SDKLibraryArgumentOutOfRangeException(
					"DeviceCommunicationSetting.ReceiveSetting.Port",
					SET_RECEIVE_SETTING_PORT);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			//ReceiveSettingのSSL使用の場合、証明書のパスをチェック
			if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
			{
				if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
				{
					common.SDKLibraryArgumentNullException eo
						= new common.SDKLibraryArgumentNullException(
						"DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");

					SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
					throw eo;
				}
				//パスが存在しない場合、エラー
				if (!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
				{
					common.SDKLibraryFileNotFoundException eo
						= new common.SDKLibraryFileNotFoundException(
						CERTIFICATE_FILE_PATH_NOT_FIND,
						m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);

					SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
					throw eo;
				}
			}

			try
			{
				// Cache creation is a static DevReqManager call and happens before the handlers
				// start.
				if (isCreateCache)
				{
					DevReqManager.CreateCache();
				}

				//DevReqManagerをハンドラ登録
				m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

				// Subscribing after a successful start, and setting the flag last, means a start
				// that throws leaves the object unsubscribed and marked as not started.
				m_DevReqManagerCollection.EventNotifyJobLogStatus +=
					this.OnEventNotifyJobLogStatus;

				m_IsStartingReceiveEvent = true;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// 起動
		/// </summary>
		public void StartReceiveEventControl()
		{
			// Starts receiving without creating the cache.
			this.StartReceiveEventControl(false);
		}

		/// <summary>
		/// 停止
		/// </summary>
		public void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			// Returns silently when nothing was started or no handlers exist, which lets
			// ClearDeviceCommunicationSetting call it unconditionally.
			if (!m_IsStartingReceiveEvent)
			{
				return;
			}

			//m_DevReqManagerCollection.Countが0の場合、戻る
			if (m_DevReqManagerCollection.Count == 0)
			{
				return;
			}
			try
			{
				//DevReqManagerをハンドラ解除
				m_DevReqManagerCollection.StopReceiveEventControl();

				// Unsubscribes so later reports from the handlers no longer reach
				// OnEventNotifyJobLogStatus.
				m_DevReqManagerCollection.EventNotifyJobLogStatus -=
					this.OnEventNotifyJobLogStatus;

				m_IsStartingReceiveEvent = false;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		/// <summary>
		/// Needs no prior initialisation. All five fields, including Special, must be non-null
		/// before FunctionVersionManager is asked, even though only type, major and minor appear in
		/// the trace.
		/// </summary>
		public bool IsSupportedFunctionVersion(seqj_common.FunctionVersionNS.FunctionVersion version)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			if (version == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"version");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (version.ApplicationType == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"version.ApplicationType");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (version.Major == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"version.Major");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (version.Minor == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"version.Minor");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (version.Special == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"version.Special");
				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(String.Format(
				"The Specified Function Version is {0}-{1}.{2}.",
               version.ApplicationType,
               version.Major,
               version.Minor),
				m_MFPLogInfo);
			try
			{
				bool result =
					FunctionVersionManager.IsSupportedFunctionVersion(
					version);
				if (result)
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED,
						m_MFPLogInfo);
				}
				else
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED,
						m_MFPLogInfo);
				}
				return result;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		/// <summary>
		/// Unlike the FunctionVersion overload, only info and its FunctionVersion are null-checked
		/// before delegating.
		/// </summary>
		public bool IsSupportedFunctionVersion(FunctionInfo info)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (info == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"info");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (info.FunctionVersion == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"info.FunctionVersion");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(String.Format(
				"The Specified Function Version is {0}-{1}.{2}.",
               info.Type,
               info.FunctionVersion.Major,
               info.FunctionVersion.Minor),
				m_MFPLogInfo);
			try
			{
				bool result =
					FunctionVersionManager.IsSupportedFunctionVersion(
					info);
				if (result)
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED,
						m_MFPLogInfo);
				}
				else
				{
					SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED,
						m_MFPLogInfo);
				}
				return result;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		#region Get
		/// <summary>
		/// 機器情報を取得する
		/// </summary>
		/// <returns>結果</returns>
		public seqj_stat.StatusInfo GetDeviceInfo()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			// The AddressInfo property returns a Clone() result, so this compares the stored IP
			// address against the any-device marker.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			try
			{
				seqj_devi.DeviceInfo deviceInfo = new seqj_devi.DeviceInfo();
				// DeviceInfo is filled through the ref argument. It is traced and cached only when
				// TotalStatus is "1"; otherwise the earlier cached value stays.
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.GetDeviceInfo(ref deviceInfo);

				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				if (statusInfo.TotalStatus == "1")
				{
					SDKTrace.Trace(deviceInfo.XmlSerialize(), m_MFPLogInfo);

					// Caches a Clone() result so the DeviceInfo property can report the last
					// successful read.
					m_Configuration.DeviceInfo = deviceInfo.Clone();
				}

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region Confirm
		/// <summary>
		/// 動作可否確認を行う
		/// </summary>
		/// <param name="inputData">入力データ</param>
		/// <param name="outputData">出力データ</param>
		/// <returns>結果</returns>
		public seqj_stat.StatusInfo Confirm(seqj_conf.ReqConfirm inputData, ref seqj_confr.ResConfirm outputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			// Check order: any-device marker, missing setup, then null input. All of them fail
			// before the input is traced.
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (inputData == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"inputData");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.Confirm(inputData, ref outputData);

				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				// outputData is traced only when TotalStatus is "1"; on other statuses it is left
				// as the sequence manager set it.
				if (statusInfo.TotalStatus == "1")
				{
					SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
				}

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region Login
		/// <summary>
		/// Unlike the device-request methods, Login does not reject the any-device marker; it only
		/// needs the sequence manager.
		/// </summary>
		public seqj_stat.StatusInfo Login()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			try
			{
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.Login();
				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region Logout
		/// <summary>
		/// Like Login, requires only a sequence manager and allows the any-device marker.
		/// </summary>
		public seqj_stat.StatusInfo Logout()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			try
			{
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.Logout();
				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region CreateLogFile
		/// <summary>
		/// CreateLogFileリクエストを発行する
		/// </summary>
		/// <param name="inputData">入力データ</param>
		/// <returns>結果</returns>
		public seqj_stat.StatusInfo CreateLogFile(seqj_create.ReqCreateLogFile inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (inputData == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"inputData");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.CreateLogFile(inputData);
				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// Request/response form: outputData is filled by the sequence manager and traced only when
		/// TotalStatus is "1".
		/// </summary>
		public seqj_stat.StatusInfo GetLogFile(seqj_get.ReqGetLogFile inputData, ref seqj_get_res.ResGetLogFile outputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (inputData == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"inputData");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				seqj_stat.StatusInfo statusInfo = m_SequenceManager.GetLogFile(inputData, ref outputData);

				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				if (statusInfo.TotalStatus == "1")
				{
					SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
				}

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// Same guards as CreateLogFile, with the notification request passed straight to the
		/// sequence manager.
		/// </summary>
		public seqj_stat.StatusInfo NotifyGetLogFile(seqj_notify.ReqNotifyGetLogFile inputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);
			if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			if (inputData == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"inputData");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				seqj_stat.StatusInfo statusInfo =
					m_SequenceManager.NotifyGetLogFile(inputData);

				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

				return statusInfo;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region InitDeviceContentsSetting
		/// <summary>
		/// Requires a prior InitDeviceCommunicationSetting, because the proxy is taken from the
		/// stored send setting. In the any-device case SendSetting was dropped, so no proxy is
		/// used.
		/// </summary>
		public void InitDeviceContentsSetting(seqj_contents.DeviceContentsSetting deviceContentsSetting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			if (deviceContentsSetting == null)
			{
				common.SDKLibraryArgumentNullException eo
					= new common.SDKLibraryArgumentNullException(
					"deviceContentsSetting");

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			SDKTrace.Trace(deviceContentsSetting.XmlSerialize(),
				m_MFPLogInfo);

			try
			{
				// Cleared first so that a failure while building the contents manager leaves no
				// stored contents setting.
				m_Configuration.DeviceContentsSetting = null;

				if (this.DeviceCommunicationSetting.SendSetting != null
					&& this.DeviceCommunicationSetting.SendSetting.ProxySetting != null
					&& this.DeviceCommunicationSetting.SendSetting.ProxySetting.Enable)
				{
					m_ContentsManager = new contents.DeviceContentsManager(
						 this.DeviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress,
						 deviceContentsSetting.Timeout);
				}
				else
				{
					m_ContentsManager = new contents.DeviceContentsManager(
					deviceContentsSetting.Timeout);
				}

				// Stores a Clone() result only after the manager was built.
				m_Configuration.DeviceContentsSetting = deviceContentsSetting.Clone();
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}
		#endregion

		#region GetLogFile2
		/// <summary>
		/// ログファイルを取得する
		/// </summary>
		/// <param name="contextPath">コンテキストパス</param>
		/// <returns>ログファイルのストリーム</returns>
		public System.IO.Stream GetLogFile(string contextPath)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			if (m_SequenceManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			if (m_Configuration.DeviceCommunicationSetting.DeviceLoginSetting == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					DEVICELOGIN_SETTING_IS_NOT_SET);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			if (m_Configuration.DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					DEVICELOGIN_SETTING_IS_NOT_SET);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}

			if (m_ContentsManager == null)
			{
				common.SDKLibraryInvalidOperationException eo
					= new common.SDKLibraryInvalidOperationException(
					INIT_DEVICE_CONTENTS_SETTING_NOT_CALL);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
			try
			{
				System.IO.Stream outputData = null;
				contents.HttpResultInfo resultInfo =
					m_ContentsManager.GetJobLog(
					contextPath,
					this.m_Configuration.DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName,
					this.m_Configuration.DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword,
					ref outputData);

				// A false TotalStatus becomes an SDKLibraryException carrying the error text and
				// HTTP status. It goes through the catch below like any other failure.
				if (resultInfo.TotalStatus == false)
				{
					string errorMessage = string.Format("Failded to get log file:\\Err: {0}\\HTTP response status code : {1}",
						resultInfo.ErrorInfomation.ErrorMessage,
						resultInfo.HttpResponse);
					SDKTrace.Fatal(errorMessage, m_MFPLogInfo);
					throw new common.SDKLibraryException(errorMessage);
				}
				return outputData;
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);

				SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
				throw eo;
			}
		}

		/// <summary>
		/// Static wrapper that needs no instance or log; only the exception type is converted.
		/// </summary>
		public static string URI2IPAddress(String uri)
		{
			try
			{
				return contents.DeviceContentsManager.URI2IPAddress(uri);
			}
			catch (Exception ex)
			{
				common.SDKLibraryException eo
					= common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				throw eo;
			}
		}


		private string GetUrl(string ipAddress, string contextPath, seqj_contents.DeviceContentsSetting setting)
		{
			StringBuilder sb = new StringBuilder();
			if (setting.UseSsl)
			{
				sb.Append(HTTPS);
			}
			else
			{
				sb.Append(HTTP);
			}
			sb.Append(ipAddress);
			if (80 != setting.PortNo)
			{
				sb.Append(":");
				sb.Append(setting.PortNo);
			}
			sb.Append(CONTEXTPATH_BASE);
			if (null != contextPath && "" != contextPath)
			{
				sb.Append(contextPath);
			}
			return sb.ToString();
		}
		#endregion

		/// <summary>
		/// Subscribed only while receive control runs. It relays each report to
		/// EventNotifyJobLogStatus and never lets a subscriber's exception escape back into the
		/// handler collection.
		/// </summary>
		private void OnEventNotifyJobLogStatus(object sender, NotifyJobLogStatusEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",
				this.m_MFPLogInfo);

			SDKTrace.Trace(e.Report.XmlSerialize(),
				this.m_MFPLogInfo);

			string methodEndMessage = null;

			try
			{
				//eventがnullの場合、SDK層で出力して終了
				if (EventNotifyJobLogStatus == null)
				{
					methodEndMessage = RESPONSE_PROCESS_NOT_REGISTERED + " ";
					return;
				}

				SDKTrace.Trace(e.Report.XmlSerialize(),
					this.m_MFPLogInfo);

				EventNotifyJobLogStatus(this, e);
			}
			catch (Exception ex)
			{
				// Exceptions thrown by subscribers are turned into a trace message and not
				// rethrown, so the device report still completes.
				string exceptionMessage = "Application exception occurred:" +
							"\\Message: " + ex.Message +
							"\\Source : " + ex.Source +
							"\\Type   : " + ex.TargetSite.DeclaringType.FullName +
							"\\Name   : " + ex.TargetSite.Name;

				methodEndMessage = exceptionMessage;
				return;
			}
			finally
			{
				// Runs on every path. On a normal relay methodEndMessage stays null and that value
				// is traced.
				SDKTrace.Trace(methodEndMessage, this.m_MFPLogInfo);
			}
		}

		#region Public Properties

		/// <summary>
		/// AddressInfo(Read Only)
		/// </summary>
		public seqj_co_addr.AddressInfo AddressInfo
		{
			// Each property getter returns a Clone() result of the stored object, or null if
			// nothing is stored.
			get
			{
				if (m_Configuration.AddressInfo != null)
				{
					return m_Configuration.AddressInfo.Clone();
				}
				return null;
			}
		}

		/// <summary>
		/// CommonLibrarySetting(Read Only)
		/// </summary>
		public seqj_co_seti.CommonLibrarySetting CommonLibrarySetting
		{
			get
			{
				if (m_Configuration.CommonLibrarySetting != null)
				{
					return m_Configuration.CommonLibrarySetting.Clone();
				}
				return null;
			}
		}

		/// <summary>
		///  DeviceCommunicationSetting(Read Only)
		/// </summary>
		public seqj_devc.DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get
			{
				if (m_Configuration.DeviceCommunicationSetting != null)
				{
					return m_Configuration.DeviceCommunicationSetting.Clone();
				}
				return null;
			}
		}

		/// <summary>
		/// DeviceInfo(Read Only)
		/// </summary>
		public seqj_devi.DeviceInfo DeviceInfo
		{
			get
			{
				if (m_Configuration.DeviceInfo != null)
				{
					return m_Configuration.DeviceInfo.Clone();
				}
				return null;
			}
		}

		/// <summary>
		/// IsStartingReceiveEvent(Read Only)
		/// </summary>
		public bool IsStartingReceiveEvent
		{
			// Reports the flag set by StartReceiveEventControl and cleared by
			// StopReceiveEventControl.
			get
			{
				return m_IsStartingReceiveEvent;
			}
		}

		/// <summary>
		///  ReceiveFunctionVersionList(Read Only)
		/// </summary>
		public seqj_devc.ReceiveFunctionVersionList ReceiveFunctionVersionList
		{
			get
			{
				if (m_Configuration.ReceiveFunctionVersionList != null)
				{
					return m_Configuration.ReceiveFunctionVersionList.Clone();
				}
				return null;
			}
		}

		/// <summary>
		/// ログインの有無を返します
		/// </summary>
		public bool IsLogin
		{
			// False until InitDeviceCommunicationSetting has built a sequence manager; after that
			// the sequence manager's own login state is reported.
			get
			{
				if (m_SequenceManager == null)
				{
					return false;
				}
				return m_SequenceManager.IsLogin;
			}
		}
		#endregion
		#region IDisposable メンバ

		/// <summary>
		/// Stops receiving and disposes the version libraries through
		/// ClearDeviceCommunicationSetting. The configuration and handler collection remain, so
		/// InitDeviceCommunicationSetting can set the object up again.
		/// </summary>
		public void Dispose()
		{
			ClearDeviceCommunicationSetting();
		}

		#endregion
	}
}
