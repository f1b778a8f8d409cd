/*
 * Entry point between an application and one device address. Requests go out through a
 * SequenceManager, and device-initiated messages come back through a collection of receivers. The
 * constructor stores the address, and InitCommonLibrarySetting builds the log that every trace
 * call receives. InitDeviceCommunicationSetting clones the settings and binds one SequenceManager
 * for the setting's function version plus one receiver per received version.
 * StartReceiveEventControl starts the receivers and forwards their events to the public events.
 * Each outgoing method funnels through Request, which checks state, traces input and output, and
 * turns failures into SDK exceptions through Fail.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using common = DRADEVIO.OpenAPISDK.CommonLibrary;
using seqa_addr = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS;
using seqa_seti = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS;
using seqa_devc = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using seqa_stat = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using seqa_fv = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// 認証ライブラリの窓口です。機能バージョンごとのメッセージライブラリは各バージョンのフォルダの
	/// MainControlManager.*.cs が結び付けるので、そのフォルダがビルドにないバージョンは未対応として扱います。
	/// </summary>
	public partial class MainControlManager : IDisposable
	{
		/// <summary>
		/// Messages for the exceptions raised below; each reaches the caller through Fail, which
		/// also logs it as fatal.
		/// </summary>
		private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
		private const string ALREADY_LISTENING_START = "Event listening has already been started. ";
		private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL =
			"InitDeviceCommunicationSetting method is not called. " +
			"Call InitDeviceCommunicationSetting method before this method call.";
		private const string RECEIVE_SETTING_IS_NOT_SET =
			"DeviceCommunicationSetting.ReceiveSetting is not set. " +
			"Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
		private const string SET_RECEIVE_SETTING_PORT =
			"Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
		private const string CERTIFICATE_FILE_PATH_NOT_FIND =
			"Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
		private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE =
			"When ANY_DEVICE is specified, this method cannot be used.";
		private const string RESPONSE_PROCESS_NOT_REGISTERED =
			"The response processing is not registered.";

		/// <summary>
		/// Raised only from the matching OnEvent methods, which are attached to the receivers only
		/// while receiving is started.
		/// </summary>
		public event AuthenticateEventHandler EventAuthenticate;
		public event GetScreenEventHandler EventGetScreen;
		public event GetDataEventHandler EventGetData;
		public event GetControlDataEventHandler EventGetControlData;
		public event ConfirmConnectEventHandler EventConfirmConnect;
		public event GetFunctionLimitationEventHandler EventGetFunctionLimitation;
		public event GetCounterTicketEventHandler EventGetCounterTicket;
		public event ReturnCounterTicketEventHandler EventReturnCounterTicket;
		public event NotifyCounterEventHandler EventNotifyCounter;
		public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
		public event SetDefaultApplicationEventHandler EventSetDefaultApplication;
		public event GetUserConfigurationEventHandler EventGetUserConfiguration;
		public event SetMyPanelInfoEventHandler EventSetMyPanelInfo;
		public event NotifyLogoutEventHandler EventNotifyLogout;
		public event GetAccountMapEventHandler EventGetAccountMap;
		public event NotifyScreenDataEventHandler EventNotifyScreenData;

		/// <summary>
		/// Holds the address and the stored setting copies; the public properties hand out clones
		/// of them.
		/// </summary>
		private Configuration m_Configuration;
		/// <summary>
		/// Null until InitDeviceCommunicationSetting succeeds and again after Clear. Request
		/// refuses to run while it is null.
		/// </summary>
		private SequenceManager m_SequenceManager;
		/// <summary>
		/// Created once in the constructor and emptied with Clear rather than replaced, so event
		/// wiring always targets the same object.
		/// </summary>
		private DevReqManagerCollection m_DevReqManagerCollection;
		private FunctionVersionManager m_FunctionVersionManager;
		/// <summary>
		/// Null until InitCommonLibrarySetting; passed to every trace call and copied into the
		/// receiver collection and the sequence manager.
		/// </summary>
		private MFPLogInfo m_MFPLogInfo;
		/// <summary>
		/// True only between a successful StartReceiveEventControl and a successful
		/// StopReceiveEventControl.
		/// </summary>
		private bool m_IsStartingReceiveEvent;

		public MainControlManager(string ipAddress)
		{
			// Only null is rejected; the address is stored as given, and the ANY_DEVICE value
			// later blocks every request that takes input.
			if (ipAddress == null)
			{
				throw new common.SDKLibraryArgumentNullException("ipAddress");
			}
			m_Configuration = new Configuration();
			m_DevReqManagerCollection = new DevReqManagerCollection();
			m_Configuration.AddressInfo = new seqa_addr.AddressInfo();
			m_Configuration.AddressInfo.IPAddress = ipAddress;
		}

		public void InitCommonLibrarySetting(seqa_seti.CommonLibrarySetting commonLibrarySetting)
		{
			if (commonLibrarySetting == null)
			{
				throw new common.SDKLibraryArgumentNullException("commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new common.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new common.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
			}
			// OutputType is an SDKLogLevel: 0 (Operational) to 8 (All).
			if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
			{
				throw new common.SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
			}
			try
			{
				// Built before the first trace below so that trace already goes to the new log;
				// the name passed is this assembly's own name.
				m_MFPLogInfo = new MFPLogInfo(
					this,
					MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Name,
					m_Configuration.AddressInfo.IPAddress,
					commonLibrarySetting.LogInfo.OutputType,
					commonLibrarySetting.LogInfo.OutputFolder,
					commonLibrarySetting.LogInfo.MaxSize);
				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
				m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;
				// A sequence manager bound earlier gets the new log here; one bound later gets it
				// in SetDeviceCommunicationSetting.
				if (m_SequenceManager != null)
				{
					m_SequenceManager.MFPLogInfo = m_MFPLogInfo;
				}
				// The stored copy comes from Clone, so the CommonLibrarySetting property never
				// exposes the caller's object.
				m_Configuration.CommonLibrarySetting = commonLibrarySetting.Clone();
			}
			catch (Exception ex)
			{
				throw Fail(ex);
			}
		}

		public void InitDeviceCommunicationSetting(seqa_devc.DeviceCommunicationSetting deviceCommunicationSetting)
		{
			this.InitDeviceCommunicationSetting(deviceCommunicationSetting, null);
		}

		/// <summary>
		/// With a null list only the function version of the setting is received.
		/// </summary>
		public void InitDeviceCommunicationSetting(seqa_devc.DeviceCommunicationSetting deviceCommunicationSetting,
			seqa_devc.ReceiveFunctionVersionList receiveFunctionVersionList)
		{
			// Traced before validation, so rejected calls are still logged.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			if (deviceCommunicationSetting == null)
			{
				throw Fail(new common.SDKLibraryArgumentNullException("deviceCommunicationSetting"));
			}
			// A list may be omitted, but a supplied list must carry its FunctionVersion
			// collection.
			if (receiveFunctionVersionList != null && receiveFunctionVersionList.FunctionVersion == null)
			{
				throw Fail(new common.SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion"));
			}
			// The setting is serialized and masked before it reaches the log, so the password text
			// is never traced.
			SDKTrace.Trace(MaskPassword(deviceCommunicationSetting.XmlSerialize()), m_MFPLogInfo);
			try
			{
				// A second Init replaces the first; on failure nothing half-built stays behind.
				this.ClearDeviceCommunicationSetting();
				this.SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionList);
			}
			catch (Exception ex)
			{
				this.ClearDeviceCommunicationSetting();
				throw Fail(ex);
			}
		}

		/// <summary>
		/// Example:
		/// "&lt;a&gt;&lt;UserPassword&gt;x&lt;/UserPassword&gt;&lt;UserPassword&gt;y&lt;/UserPassword&gt;&lt;/a&gt;"
		/// keeps both elements, each with its content replaced by eight asterisks. The lazy match
		/// stops at the first closing tag, and Singleline lets a value that spans line breaks be
		/// matched. Null input returns null.
		/// </summary>
		private static string MaskPassword(string settingXml)
		{
			if (settingXml == null)
			{
				return null;
			}
			return Regex.Replace(settingXml, "<UserPassword>.*?</UserPassword>", "<UserPassword>********</UserPassword>", RegexOptions.Singleline);
		}

		/// <summary>
		/// Receiving must be stopped before the collection is cleared. StopReceiveEventControl
		/// returns early when the collection is empty, so clearing first would leave the receivers
		/// running and the flag set. A Release method with no implementing declaration in the build
		/// does nothing.
		/// </summary>
		private void ClearDeviceCommunicationSetting()
		{
			this.StopReceiveEventControl();
			ReleaseAuth1_0();
			ReleaseAuth1_1();
			ReleaseAuth2_0();
			ReleaseAuth2_1();
			ReleaseAuth2_5();
			ReleaseAuth3_5();
			ReleaseAuth3_6();
			ReleaseAuthBrowser1_0();
			ReleaseAuthBrowser1_1();
			ReleaseAuthBrowser1_5();
			ReleaseAuthBrowser3_5();
			ReleaseAuthBrowser3_6();
			// With these null, Request and StartReceiveEventControl report that Init has not been
			// called, until the next successful Init.
			m_FunctionVersionManager = null;
			m_SequenceManager = null;
			m_DevReqManagerCollection.Clear();
			m_Configuration.DeviceCommunicationSetting = null;
			m_Configuration.ReceiveFunctionVersionList = null;
		}

		/// <summary>
		/// The setting's function version drives the requests to the device; each received version gets
		/// its own receiver, sharing the message library of the same version.
		/// </summary>
		private void SetDeviceCommunicationSetting(seqa_devc.DeviceCommunicationSetting deviceCommunicationSetting,
			seqa_devc.ReceiveFunctionVersionList receiveFunctionVersionList)
		{
			// Validation and everything stored below work on this clone, not on the caller's
			// object.
			seqa_devc.DeviceCommunicationSetting cloneDCSetting = deviceCommunicationSetting.Clone();
			if (cloneDCSetting.FunctionVersionSetting == null || cloneDCSetting.FunctionVersionSetting.FunctionVersion == null)
			{
				throw new common.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
			}
			// The first argument is checked just above because the manager and the Bind call both
			// depend on that version.
			m_FunctionVersionManager = new FunctionVersionManager(cloneDCSetting.FunctionVersionSetting,
				seqa_devc.ReceiveFunctionVersionType.Single, receiveFunctionVersionList);
			// With receive false, Bind yields the version's sequence object, so this cast expects
			// a SequenceManager.
			m_SequenceManager = (SequenceManager)this.Bind(m_FunctionVersionManager.Version, cloneDCSetting, false);
			m_SequenceManager.MFPLogInfo = m_MFPLogInfo;

			seqa_devc.ReceiveFunctionVersionList cloneRcvFVList;
			// Example: a setting whose version maps to Auth2_0 with a list mapping to Auth1_0 and
			// Auth2_0 gives one SequenceManager for Auth2_0 and two receivers. With no list, the
			// single receiver uses the setting's own version.
			if (receiveFunctionVersionList == null)
			{
				cloneRcvFVList = new seqa_devc.ReceiveFunctionVersionList();
				cloneRcvFVList.Add(cloneDCSetting.FunctionVersionSetting.FunctionVersion.Clone());
			}
			else
			{
				cloneRcvFVList = receiveFunctionVersionList.Clone();
			}
			foreach (seqa_fv.FunctionVersion version in cloneRcvFVList.FunctionVersion)
			{
				// Each receiver gets its own setting clone carrying only its version, so receivers
				// never share one setting object. An unsupported version makes Bind throw, and the
				// caller then clears everything added so far.
				seqa_devc.DeviceCommunicationSetting versionSetting = cloneDCSetting.Clone();
				versionSetting.FunctionVersionSetting.FunctionVersion = version.Clone();
				m_DevReqManagerCollection.Add((DevReqManager)this.Bind(FunctionVersionManager.ToEnumVersion(version), versionSetting, true));
			}
			// Stored only after every Bind has succeeded; StartReceiveEventControl treats a null
			// here as Init not done.
			m_Configuration.DeviceCommunicationSetting = cloneDCSetting;
			m_Configuration.ReceiveFunctionVersionList = cloneRcvFVList;
		}

		/// <summary>
		/// Returns the version's Sequence (receive false) or Receive (receive true).
		/// </summary>
		private object Bind(FunctionVersionManager.EnumVersion version, seqa_devc.DeviceCommunicationSetting dcs, bool receive)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method " + version, m_MFPLogInfo);
			object bound = null;
			// A version with no case, or whose Bind method has no implementing declaration, leaves
			// bound null and falls to the exception below.
			switch (version)
			{
				case FunctionVersionManager.EnumVersion.Auth1_0: BindAuth1_0(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth1_1: BindAuth1_1(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth2_0: BindAuth2_0(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth2_1: BindAuth2_1(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth2_5: BindAuth2_5(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth3_5: BindAuth3_5(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.Auth3_6: BindAuth3_6(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.AuthBrowser1_0: BindAuthBrowser1_0(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.AuthBrowser1_1: BindAuthBrowser1_1(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.AuthBrowser1_5: BindAuthBrowser1_5(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.AuthBrowser3_5: BindAuthBrowser3_5(dcs, receive, ref bound); break;
				case FunctionVersionManager.EnumVersion.AuthBrowser3_6: BindAuthBrowser3_6(dcs, receive, ref bound); break;
			}
			if (bound == null)
			{
				throw new common.SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
			}
			return bound;
		}

		partial void BindAuth1_0(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth1_1(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth2_0(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth2_1(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth2_5(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth3_5(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuth3_6(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuthBrowser1_0(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuthBrowser1_1(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuthBrowser1_5(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuthBrowser3_5(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void BindAuthBrowser3_6(seqa_devc.DeviceCommunicationSetting dcs, bool receive, ref object bound);
		partial void ReleaseAuth1_0();
		partial void ReleaseAuth1_1();
		partial void ReleaseAuth2_0();
		partial void ReleaseAuth2_1();
		partial void ReleaseAuth2_5();
		partial void ReleaseAuth3_5();
		partial void ReleaseAuth3_6();
		partial void ReleaseAuthBrowser1_0();
		partial void ReleaseAuthBrowser1_1();
		partial void ReleaseAuthBrowser1_5();
		partial void ReleaseAuthBrowser3_5();
		partial void ReleaseAuthBrowser3_6();

		public void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			if (m_IsStartingReceiveEvent)
			{
				throw Fail(new common.SDKLibraryInvalidOperationException(ALREADY_LISTENING_START));
			}
			// Both tests are needed: a failed Init leaves the collection empty and the stored
			// setting null.
			if (m_DevReqManagerCollection.Count == 0 || m_Configuration.DeviceCommunicationSetting == null)
			{
				throw Fail(new common.SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL));
			}
			seqa_devc.ReceiveSetting receiveSetting = m_Configuration.DeviceCommunicationSetting.ReceiveSetting;
			if (receiveSetting == null)
			{
				throw Fail(new common.SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET));
			}
			// The range is inclusive, so 0 and 65535 pass while -1 and 65536 are rejected.
			if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
			{
				throw Fail(new common.SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT));
			}
			if (receiveSetting.Ssl)
			{
				// The certificate is required only when Ssl is set, and the file must exist at the
				// moment of this call.
				if (receiveSetting.CertificateFilePath == null)
				{
					throw Fail(new common.SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath"));
				}
				if (!File.Exists(receiveSetting.CertificateFilePath))
				{
					throw Fail(new common.SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, receiveSetting.CertificateFilePath));
				}
			}
			try
			{
				if (isCreateCache)
				{
					// The cache is created before any receiver starts, and the same flag is then
					// passed on to the collection.
					DevReqManager.CreateCache();
				}
				m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);
				// Handlers are attached after the receivers have started and the flag is set last,
				// so a failed start can be retried.
				this.AttachReceiveEvents(true);
				m_IsStartingReceiveEvent = true;
			}
			catch (Exception ex)
			{
				throw Fail(ex);
			}
		}

		/// <summary>
		/// Starts without creating the cache.
		/// </summary>
		public void StartReceiveEventControl()
		{
			this.StartReceiveEventControl(false);
		}

		/// <summary>
		/// Does nothing when not started, so Init and Dispose can call it at any time.
		/// </summary>
		public void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// Also returns when the collection is empty, so it never touches receivers that are
			// already gone.
			if (!m_IsStartingReceiveEvent || m_DevReqManagerCollection.Count == 0)
			{
				return;
			}
			try
			{
				// If stopping throws, the handlers stay attached and the flag stays true, so a
				// later Stop call retries the whole sequence.
				m_DevReqManagerCollection.StopReceiveEventControl();
				this.AttachReceiveEvents(false);
				m_IsStartingReceiveEvent = false;
			}
			catch (Exception ex)
			{
				throw Fail(ex);
			}
		}

		/// <summary>
		/// Attach and detach must stay paired. A second attach without a detach would deliver each
		/// event twice, and StartReceiveEventControl prevents this by checking the flag.
		/// </summary>
		private void AttachReceiveEvents(bool attach)
		{
			DevReqManagerCollection c = m_DevReqManagerCollection;
			if (attach)
			{
				c.EventAuthenticate += this.OnEventAuthenticate;
				c.EventGetScreen += this.OnEventGetScreen;
				c.EventGetData += this.OnEventGetData;
				c.EventGetControlData += this.OnEventGetControlData;
				c.EventConfirmConnect += this.OnEventConfirmConnect;
				c.EventGetFunctionLimitation += this.OnEventGetFunctionLimitation;
				c.EventGetCounterTicket += this.OnEventGetCounterTicket;
				c.EventReturnCounterTicket += this.OnEventReturnCounterTicket;
				c.EventNotifyCounter += this.OnEventNotifyCounter;
				c.EventNotifyCloseScreen += this.OnEventNotifyCloseScreen;
				c.EventSetDefaultApplication += this.OnEventSetDefaultApplication;
				c.EventGetUserConfiguration += this.OnEventGetUserConfiguration;
				c.EventSetMyPanelInfo += this.OnEventSetMyPanelInfo;
				c.EventNotifyLogout += this.OnEventNotifyLogout;
				c.EventGetAccountMap += this.OnEventGetAccountMap;
				c.EventNotifyScreenData += this.OnEventNotifyScreenData;
			}
			else
			{
				c.EventAuthenticate -= this.OnEventAuthenticate;
				c.EventGetScreen -= this.OnEventGetScreen;
				c.EventGetData -= this.OnEventGetData;
				c.EventGetControlData -= this.OnEventGetControlData;
				c.EventConfirmConnect -= this.OnEventConfirmConnect;
				c.EventGetFunctionLimitation -= this.OnEventGetFunctionLimitation;
				c.EventGetCounterTicket -= this.OnEventGetCounterTicket;
				c.EventReturnCounterTicket -= this.OnEventReturnCounterTicket;
				c.EventNotifyCounter -= this.OnEventNotifyCounter;
				c.EventNotifyCloseScreen -= this.OnEventNotifyCloseScreen;
				c.EventSetDefaultApplication -= this.OnEventSetDefaultApplication;
				c.EventGetUserConfiguration -= this.OnEventGetUserConfiguration;
				c.EventSetMyPanelInfo -= this.OnEventSetMyPanelInfo;
				c.EventNotifyLogout -= this.OnEventNotifyLogout;
				c.EventGetAccountMap -= this.OnEventGetAccountMap;
				c.EventNotifyScreenData -= this.OnEventNotifyScreenData;
			}
		}

		/// <summary>
		/// Each handler reraises with this object as sender in place of the receiver that raised
		/// it.
		/// </summary>
		private void OnEventAuthenticate(object sender, AuthenticateEventArgs e) { this.Raise(EventAuthenticate, e); }
		private void OnEventGetScreen(object sender, GetScreenEventArgs e) { this.Raise(EventGetScreen, e); }
		private void OnEventGetData(object sender, GetDataEventArgs e) { this.Raise(EventGetData, e); }
		private void OnEventGetControlData(object sender, GetControlDataEventArgs e) { this.Raise(EventGetControlData, e); }
		private void OnEventConfirmConnect(object sender, ConfirmConnectEventArgs e) { this.Raise(EventConfirmConnect, e); }
		private void OnEventGetFunctionLimitation(object sender, GetFunctionLimitationEventArgs e) { this.Raise(EventGetFunctionLimitation, e); }
		private void OnEventGetCounterTicket(object sender, GetCounterTicketEventArgs e) { this.Raise(EventGetCounterTicket, e); }
		private void OnEventReturnCounterTicket(object sender, ReturnCounterTicketEventArgs e) { this.Raise(EventReturnCounterTicket, e); }
		private void OnEventNotifyCounter(object sender, NotifyCounterEventArgs e) { this.Raise(EventNotifyCounter, e); }
		private void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e) { this.Raise(EventNotifyCloseScreen, e); }
		private void OnEventSetDefaultApplication(object sender, SetDefaultApplicationEventArgs e) { this.Raise(EventSetDefaultApplication, e); }
		private void OnEventGetUserConfiguration(object sender, GetUserConfigurationEventArgs e) { this.Raise(EventGetUserConfiguration, e); }
		private void OnEventSetMyPanelInfo(object sender, SetMyPanelInfoEventArgs e) { this.Raise(EventSetMyPanelInfo, e); }
		private void OnEventNotifyLogout(object sender, NotifyLogoutEventArgs e) { this.Raise(EventNotifyLogout, e); }
		private void OnEventGetAccountMap(object sender, GetAccountMapEventArgs e) { this.Raise(EventGetAccountMap, e); }
		private void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e) { this.Raise(EventNotifyScreenData, e); }

		/// <summary>
		/// Hands a device request to the application's handler. With no handler, or when the handler
		/// throws, the response stays as it is and the receiver answers the device with a NACK.
		/// </summary>
		private void Raise(Delegate handler, EventArgs e)
		{
			// The argument type name is traced, so the log shows which request arrived even when
			// no handler is registered.
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method " + e.GetType().Name, m_MFPLogInfo);
			if (handler == null)
			{
				SDKTrace.Trace(RESPONSE_PROCESS_NOT_REGISTERED, m_MFPLogInfo);
				return;
			}
			try
			{
				// Handler exceptions arrive wrapped in TargetInvocationException. A throwing
				// handler stops later handlers in a multicast list from running. Other exceptions,
				// such as a handler signature mismatch, are not caught here.
				handler.DynamicInvoke(this, e);
			}
			catch (TargetInvocationException tie)
			{
				// Logs the handler's own exception when there is one, falling back to the wrapper.
				Exception ex = tie.InnerException ?? tie;
				SDKTrace.Error("Application exception occurred:" +
					"\\Message: " + ex.Message +
					"\\Source : " + ex.Source +
					"\\Type   : " + ex.GetType().FullName, m_MFPLogInfo);
			}
		}

		public seqa_stat.StatusInfo Confirm(ReqConfirm inputData, ref ResConfirm outputData)
		{
			// The ref parameter is copied to a local because an anonymous method cannot capture a
			// ref parameter; the result is copied back after the call.
			ResConfirm output = outputData;
			seqa_stat.StatusInfo statusInfo = this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.Confirm(inputData, ref output); });
			outputData = output;
			// The response is traced only when TotalStatus equals "1" and an output object exists.
			if (statusInfo.TotalStatus == "1" && outputData != null)
			{
				SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
			}
			return statusInfo;
		}

		public seqa_stat.StatusInfo ChangeAuthenticationSetting(ReqChangeAuthenticationSetting inputData)
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.ChangeAuthenticationSetting(inputData); });
		}

		public seqa_stat.StatusInfo ClearUserProperties(ReqClearUserProperties inputData)
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.ClearUserProperties(inputData); });
		}

		public seqa_stat.StatusInfo ChangeScreen(ReqChangeScreen inputData)
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.ChangeScreen(inputData); });
		}

		public seqa_stat.StatusInfo NotifyAuthenticate(ReqNotifyAuthenticate inputData)
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.NotifyAuthenticate(inputData); });
		}

		public seqa_stat.StatusInfo UserLogout(ReqUserLogout inputData)
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, true, inputData,
				delegate { return m_SequenceManager.UserLogout(inputData); });
		}

		/// <summary>
		/// Login and Logout have no any-device check, unlike the other device requests.
		/// </summary>
		public seqa_stat.StatusInfo Login()
		{
			// Passing hasInput false also skips the null check on input and the input trace.
			return this.Request(MethodBase.GetCurrentMethod().Name, false, null,
				delegate { return m_SequenceManager.Login(); });
		}

		public seqa_stat.StatusInfo Logout()
		{
			return this.Request(MethodBase.GetCurrentMethod().Name, false, null,
				delegate { return m_SequenceManager.Logout(); });
		}

		/// <summary>
		/// The deferred call that Request runs inside its try block.
		/// </summary>
		private delegate seqa_stat.StatusInfo SequenceCall();

		/// <summary>
		/// Checks and traces a request to the device; inputData null means the request has no input.
		/// </summary>
		private seqa_stat.StatusInfo Request(string name, bool hasInput, common.IF.DataModelsBase inputData, SequenceCall call)
		{
			SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
			// This check comes before the Init check, so an ANY_DEVICE instance gets this error
			// even when not initialized.
			if (hasInput && seqa_addr.AddressInfo.ANY_DEVICE.Equals(m_Configuration.AddressInfo.IPAddress))
			{
				throw Fail(new common.SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE));
			}
			if (m_SequenceManager == null)
			{
				throw Fail(new common.SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL));
			}
			if (hasInput && inputData == null)
			{
				throw Fail(new common.SDKLibraryArgumentNullException("inputData"));
			}
			try
			{
				if (hasInput)
				{
					// XmlSerialize is looked up on the runtime type, so a derived class's hiding
					// XmlSerialize, such as the ones declared with new, is the one invoked.
					SDKTrace.Trace((string)inputData.GetType().GetMethod("XmlSerialize", Type.EmptyTypes).Invoke(inputData, null), m_MFPLogInfo);
				}
				// Exceptions from the sequence manager, and from tracing its result, are wrapped
				// by Fail in the catch below. Exceptions from the checks above are already
				// wrapped.
				seqa_stat.StatusInfo statusInfo = call();
				SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
				return statusInfo;
			}
			catch (Exception ex)
			{
				throw Fail(ex);
			}
		}

		private common.SDKLibraryException Fail(Exception ex)
		{
			// Returns rather than throws, so callers write throw Fail(...) and the compiler sees
			// every path end.
			common.SDKLibraryException eo = common.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
			SDKTrace.Fatal(eo.Message, m_MFPLogInfo);
			return eo;
		}

		/// <summary>
		/// AddressInfo(Read Only)
		/// </summary>
		public seqa_addr.AddressInfo AddressInfo
		{
			// The null check guards the Configuration's AddressInfo reference; a non-null value is
			// always returned as a clone.
			get { return m_Configuration.AddressInfo == null ? null : m_Configuration.AddressInfo.Clone(); }
		}

		/// <summary>
		/// CommonLibrarySetting(Read Only)
		/// </summary>
		public seqa_seti.CommonLibrarySetting CommonLibrarySetting
		{
			get { return m_Configuration.CommonLibrarySetting == null ? null : m_Configuration.CommonLibrarySetting.Clone(); }
		}

		/// <summary>
		/// IsStartingReceiveEvent(Read Only)
		/// </summary>
		public bool IsStartingReceiveEvent
		{
			get { return m_IsStartingReceiveEvent; }
		}

		/// <summary>
		/// Log settings and CommonLibrarySetting are left in place, so a later Init on the same
		/// instance keeps logging.
		/// </summary>
		public void Dispose()
		{
			// Stops listening and releases every versioned library; Init may be called again later.
			this.ClearDeviceCommunicationSetting();
		}
	}
}
