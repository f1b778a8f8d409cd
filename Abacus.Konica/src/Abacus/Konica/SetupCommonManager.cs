/*
 * Wraps a device SDK for MFP discovery and setup. Searches by UPnP or SNMP report through
 * OnEventSearchDevice, which fetches each device's description, checks its function versions
 * against the configured service and setup versions, and caches the description by IP address.
 * Later operations read the OpenAPI port and SSL flag from that cache, fetching the description
 * when it is missing. Most operations build a fresh facade through CreateSetupManager, while the
 * job-log methods configure library managers directly with fixed versions. Operations catch
 * exceptions and report Result and ErrorInfo in a StatusInfo; the search and listening methods
 * rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using SetupApplicationType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType;

namespace Abacus.Konica
{
	public partial class SetupCommonManager
	{
		/// <summary>
		/// Devices found in the current search. It stays null until the first device is listed,
		/// which is why the end event can hand over null. After an end event it is cleared but
		/// kept, so later searches reuse the same list object.
		/// </summary>
		private List<SearchMFPInfo> m_SearchMFPInfoList;
		/// <summary>
		/// Created by whichever search method runs first and reused afterwards, so
		/// OnEventSearchDevice is attached to it once. StopSearchingMFPs uses it directly and
		/// depends on a start method having created it.
		/// </summary>
		private SearchDeviceManager m_SearchManager;
		/// <summary>
		/// Created on the first StartListeningCommonEvent call. Its advertise and bye-bye events
		/// are turned into MFPPowerStausChangedNotify calls by the two private handlers at the end
		/// of the class.
		/// </summary>
		private AdvertiseByeByeManager m_AdvertiseByeByeManager;
		/// <summary>
		/// Per-address cache of device descriptions, shared by the search handler and every device
		/// operation. Each session takes its OpenAPI port and SSL flag from the entry for its
		/// address. Keys are the IP strings as the search reported them or as callers passed them
		/// in.
		/// </summary>
		private SortedList<string, DeviceDescription> m_DeviceDescriptionList;
		/// <summary>
		/// Set once in the constructor from the service type and version. It is Undefined when that
		/// pair is missing from SetSetupFunctionVersion's table, and it drives both the facade
		/// sessions and the search compatibility check.
		/// </summary>
		private SetupFunctionVersionType	m_SetupVersion;
		/// <summary>
		/// Cast to byte in OnEventSearchDevice and compared with each function entry's type code to
		/// find the service's own entry.
		/// </summary>
		private ApplicationType m_ServiceType;
		/// <summary>
		/// Expected in "major.minor" form. OnEventSearchDevice splits it on '.' and compares the
		/// first two parts as strings with the device's reported numbers.
		/// </summary>
		private string	m_ServiceVersion;
		/// <summary>
		/// A public delegate field rather than an event, so any holder of this manager can assign,
		/// combine or invoke it directly.
		/// </summary>
		public SearchEndNotifyEventHandler SearchEndNotify;
		/// <summary>
		/// Invoked from the advertise and bye-bye handlers with PowerStatus true or false. Unlike
		/// SearchEndNotify, it is null-checked before each call, so leaving it unset simply drops
		/// power notices.
		/// </summary>
		public MFPPowerChangedNotifyEventHandler MFPPowerStausChangedNotify;
		/// <summary>
		/// Returns the version string exactly as the constructor received it, with no parsing or
		/// checking.
		/// </summary>
		public string ServiceFunctionVersion
		{
			get { return m_ServiceVersion; }
		}
		/// <summary>
		/// Reverses the mapping: the enum is shown as its "major.minor" string, and anything else,
		/// including Undefined, shows as "1.0".
		/// </summary>
		public string SetupFunctionVersion
		{
			get
			{
				// Type36 is produced only by the Setup service "3.6". For example, an
				// Authentication service with "3.6" maps to Type37 and reads back here as "3.7",
				// not "3.6".
				switch (m_SetupVersion)
				{
					case SetupFunctionVersionType.Type20:
						return "2.0";
					case SetupFunctionVersionType.Type21:
						return "2.1";
					case SetupFunctionVersionType.Type35:
						return "3.5";
					case SetupFunctionVersionType.Type36:
						return "3.6";
					case SetupFunctionVersionType.Type37:
						return "3.7";
					default:
						return "1.0";
				}
			}
		}
		/// <summary>
		/// The setup version is fixed at construction from the service type and version, and every
		/// later session and compatibility check uses it.
		/// </summary>
		public SetupCommonManager(ApplicationType serviceType, string serviceVersion)
		{
			m_ServiceType = serviceType;
			m_ServiceVersion = serviceVersion;
			// For example, PullPrint with "2.1" gives Type21, and SetupFunctionVersion then
			// reports "2.1". PullPrint with "1.0" is not in the table and gives Undefined.
			m_SetupVersion = SetSetupFunctionVersion(m_ServiceType, m_ServiceVersion);
		}

		/// <summary>
		/// Subscribes to the search event only the first time, so repeated searches do not fire
		/// OnEventSearchDevice more than once per device. All search methods share this manager.
		/// </summary>
		public void StartUPnPSearch()
		{
			// The null check keeps one search manager for the life of this object, so the handler
			// is attached once even when UPnP and SNMP searches alternate.
			if (null == m_SearchManager)
			{
				m_SearchManager = new SearchDeviceManager();
				m_SearchManager.EventSearchDevice += OnEventSearchDevice;
			}
			// A new setting object is built on each call, so nothing from an earlier search's
			// settings carries over to this one.
			SearchDeviceSetting setting = new SearchDeviceSetting();
			// Set Search Protocol,UPnP = 1 or SNMP = 2
			setting.Protocol = 1;
			// Set UPnp Search Setting
			setting.UpnpSetting = new UpnpSetting();
			// Setting default search target
			setting.UpnpSetting.IsSearchTargetDefault = true;
			// Set Search Time Out Value
			setting.UpnpSetting.Timeout = 30000;
			//When SearchTarget (urn:dradevio-jp:device:mainstay:1) search IPv4,set IsIPv6 "false"
			setting.UpnpSetting.IsIPv6 = false;
			// With IsIPv6 false, the site-local setting is also false.
			setting.UpnpSetting.IsSiteLocal = false;
			// The catch only rethrows, so an SDK error raised while starting the search reaches
			// the caller with its original exception type. Search methods produce no StatusInfo.
			try
			{
				m_SearchManager.SearchDevice(setting);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Starts an SNMP broadcast search to a single broadcast address using a community string.
		/// Found devices come back through OnEventSearchDevice exactly like UPnP results.
		/// snmpVersion is passed through unchecked, while only the version-1 block of the setting
		/// is filled.
		/// </summary>
		public void StartSNMPv1BroadCastSearch(string broadCastAddress, int snmpVersion, string community)
		{
			if (null == m_SearchManager)
			{
				m_SearchManager = new SearchDeviceManager();
				m_SearchManager.EventSearchDevice += OnEventSearchDevice;
			}
			// Port 161, three retries and the session and broadcast times are fixed here. Only the
			// address, the SNMP version and the community string come from the caller.
			SearchDeviceSetting snmpSetting = new SearchDeviceSetting();
			// Set Search Protocol,UPnP = 1 or SNMP = 2
			snmpSetting.Protocol = 2;
			// Set SNMP Search Setting
			snmpSetting.SnmpSetting = new SnmpSetting();
			// SNMP search port
			snmpSetting.SnmpSetting.Port = 161;

			// SNMP search retry times
			snmpSetting.SnmpSetting.RetryCount = 3;

			// Timeout
			snmpSetting.SnmpSetting.SessionTime = 10000;

			// Set search SNMP Version
			snmpSetting.SnmpSetting.SnmpVerison = snmpVersion;

			// Set SNMP Version 1 Setting Information
			snmpSetting.SnmpSetting.Verison1Setting = new Verison1Setting();

			// read Community Name
			snmpSetting.SnmpSetting.Verison1Setting.Community = community;

			// SNMP Search Type:Broadcast = 1,Ping = 2
			snmpSetting.SnmpSetting.SearchType = 1;

			// broad cast
			snmpSetting.SnmpSetting.BroadcastSetting = new BroadcastSetting();

			// Broadcast time out time
			snmpSetting.SnmpSetting.BroadcastSetting.BroadCastTime = 100000;

			// Set broadcast list
			snmpSetting.SnmpSetting.BroadcastSetting.BroadcastList = new string[] { broadCastAddress };

			// Errors from starting the search are rethrown to the caller, as in the UPnP search.
			try
			{
				m_SearchManager.SearchDevice(snmpSetting);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The same broadcast search as the version-1 method, but it fills the version-3 block with
		/// a user name and context name instead of a community string.
		/// </summary>
		public void StartSNMPv3BroadCastSearch(string broadCastAddress, int snmpVersion, string userName, string context)
		{
			if (null == m_SearchManager)
			{
				m_SearchManager = new SearchDeviceManager();
				m_SearchManager.EventSearchDevice += OnEventSearchDevice;
			}
			// The fixed values match the version-1 broadcast search: port 161, three retries, and
			// the same session and broadcast times.
			SearchDeviceSetting snmpSetting = new SearchDeviceSetting();
			// Set Search Protocol,UPnP = 1 or SNMP = 2
			snmpSetting.Protocol = 2;
			// Set SNMP Search Setting
			snmpSetting.SnmpSetting = new SnmpSetting();
			// SNMP search port
			snmpSetting.SnmpSetting.Port = 161;

			// SNMP search retry times
			snmpSetting.SnmpSetting.RetryCount = 3;

			// Timeout
			snmpSetting.SnmpSetting.SessionTime = 10000;

			// Set search SNMP Version
			snmpSetting.SnmpSetting.SnmpVerison = snmpVersion;

			// Set SNMP Version 3 Setting Information
			snmpSetting.SnmpSetting.Verison3Setting = new Verison3Setting();

			// read User Name
			snmpSetting.SnmpSetting.Verison3Setting.UserName = userName;

			// read Context Name
			snmpSetting.SnmpSetting.Verison3Setting.ContextName = context;

			// SNMP Search Type:Broadcast = 1,Ping = 2
			snmpSetting.SnmpSetting.SearchType = 1;

			// broad cast
			snmpSetting.SnmpSetting.BroadcastSetting = new BroadcastSetting();

			// Broadcast time out time
			snmpSetting.SnmpSetting.BroadcastSetting.BroadCastTime = 100000;

			// Set broadcast list
			snmpSetting.SnmpSetting.BroadcastSetting.BroadcastList = new string[] { broadCastAddress };

			try
			{
				m_SearchManager.SearchDevice(snmpSetting);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Scans an address range instead of broadcasting. SearchType 2 with a PingSetting from the
		/// start address to the end address, otherwise configured like the version-1 broadcast
		/// search.
		/// </summary>
		public void StartSNMPv1PingSearch(string snmpPingStartAddress, string snmpPingEndAddress, int snmpVersion, string community)
		{
			if (null == m_SearchManager)
			{
				m_SearchManager = new SearchDeviceManager();
				m_SearchManager.EventSearchDevice += OnEventSearchDevice;
			}
			SearchDeviceSetting snmpSetting = new SearchDeviceSetting();
			// Set Search Protocol,UPnP = 1 or SNMP = 2
			snmpSetting.Protocol = 2;
			// Set SNMP Search Setting
			snmpSetting.SnmpSetting = new SnmpSetting();
			// SNMP search port
			snmpSetting.SnmpSetting.Port = 161;

			// SNMP search retry times
			snmpSetting.SnmpSetting.RetryCount = 3;

			// Timeout
			snmpSetting.SnmpSetting.SessionTime = 10000;

			// Set search SNMP Version
			snmpSetting.SnmpSetting.SnmpVerison = snmpVersion;

			// Set SNMP Version 1 Setting Information
			snmpSetting.SnmpSetting.Verison1Setting = new Verison1Setting();

			// read Community Name
			snmpSetting.SnmpSetting.Verison1Setting.Community = community;

			// SNMP Search Type:Broadcast = 1,Ping = 2
			snmpSetting.SnmpSetting.SearchType = 2;

			//Ping
			snmpSetting.SnmpSetting.PingSetting = new PingSetting();
			// Ping search scans from the start address to the end address. Both are passed to the
			// SDK as strings, unchecked.
			snmpSetting.SnmpSetting.PingSetting.StartIPAddress = snmpPingStartAddress;
			snmpSetting.SnmpSetting.PingSetting.EndIPAddress = snmpPingEndAddress;

			try
			{
				m_SearchManager.SearchDevice(snmpSetting);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The version-3 counterpart of the ping search: the same address range, with the user and
		/// context name in place of a community string.
		/// </summary>
		public void StartSNMPv3PingSearch(string snmpPingStartAddress, string snmpPingEndAddress,int snmpVersion, string userName, string context)
		{
			if (null == m_SearchManager)
			{
				m_SearchManager = new SearchDeviceManager();
				m_SearchManager.EventSearchDevice += OnEventSearchDevice;
			}
			SearchDeviceSetting snmpSetting = new SearchDeviceSetting();
			// Set Search Protocol,UPnP = 1 or SNMP = 2
			snmpSetting.Protocol = 2;
			// Set SNMP Search Setting
			snmpSetting.SnmpSetting = new SnmpSetting();
			// SNMP search port
			snmpSetting.SnmpSetting.Port = 161;

			// SNMP search retry times
			snmpSetting.SnmpSetting.RetryCount = 3;

			// Timeout
			snmpSetting.SnmpSetting.SessionTime = 10000;

			// Set search SNMP Version
			snmpSetting.SnmpSetting.SnmpVerison = snmpVersion;

			// Set SNMP Version 3 Setting Information
			snmpSetting.SnmpSetting.Verison3Setting = new Verison3Setting();

			// read User Name
			snmpSetting.SnmpSetting.Verison3Setting.UserName = userName;

			// read Context Name
			snmpSetting.SnmpSetting.Verison3Setting.ContextName = context;

			// SNMP Search Type:Broadcast = 1,Ping = 2
			snmpSetting.SnmpSetting.SearchType = 2;

			//Ping
			snmpSetting.SnmpSetting.PingSetting = new PingSetting();
			// No BroadcastSetting is created on the ping path. The start and end addresses alone
			// define which hosts are tried.
			snmpSetting.SnmpSetting.PingSetting.StartIPAddress = snmpPingStartAddress;
			snmpSetting.SnmpSetting.PingSetting.EndIPAddress = snmpPingEndAddress;

			try
			{
				m_SearchManager.SearchDevice(snmpSetting);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Cancels only when a search is running.
		/// </summary>
		public void StopSearchingMFPs()
		{
			try
			{
				// The search manager is created only by a start method. Calling this before any
				// search has started meets a null manager, and the resulting exception is
				// rethrown.
				if (m_SearchManager.IsSearchRunning())
				{
					// Cancelling does not touch m_SearchMFPInfoList. Only the end event handled in
					// OnEventSearchDevice clears the collected results.
					m_SearchManager.SearchCancel();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Called once per found device and once more with EndFlg set when the search finishes.
		/// Each found device costs a synchronous description request.
		/// </summary>
		public void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
		{
			// The end event hands over the list collected so far and then clears it, so the next
			// search starts empty. The list is cleared after the handler returns, so a subscriber
			// that needs the results later must copy them. If nothing was found, the handler
			// receives null.
			if (e.EndFlg)
			{
				SearchEndNotifyEventArgs args = new SearchEndNotifyEventArgs(m_SearchMFPInfoList);
				// SearchEndNotify is invoked without a null check, so a handler must be attached
				// before any search starts.
				SearchEndNotify(this, args);
				if (m_SearchMFPInfoList != null)
				{
					m_SearchMFPInfoList.Clear();
				}
				return;
			}
			// Each found device gets a fresh entry. Its address is taken from the search event,
			// not from the description fetched next.
			SearchMFPInfo searchMFP = new SearchMFPInfo();
			searchMFP.IPAddress = e.SearchDeviceInfo.IPAddress;
			DeviceDescription description;
			// A synchronous fetch inside the event handler. It reports failure through Result
			// rather than throwing, and that Result decides whether the device is listed at all.
			StatusInfo statusInfo = GetDeviceDescription(e.SearchDeviceInfo.IPAddress, out description);
			// Only devices whose description could be read are added to the results. Devices that
			// fail are dropped without a notice.
			if (statusInfo.Result)
			{
				// ProductName is read through Configuration.DeviceConfiguration, so a successful
				// description is expected to carry both of those sections.
				searchMFP.ProductName = description.Configuration.DeviceConfiguration.ProductName;
				// check if compatible
				bool isServiceVersionSupported = false;
				// Both flags start false. A matching entry anywhere in the function list sets the
				// flag, so the order of entries does not matter.
				bool isSetupVersionSupported = false;
				// A description without an External section carries no function list, so the
				// device is listed as unsupported rather than skipped.
				if (description.External == null)
				{
					searchMFP.IsVersionSupported = false;
				}
				else
				{
					// Each function entry is tested by both checks below, so a single entry can
					// satisfy the setup check, the service check, or both.
					foreach (FunctionInfo info in description.External.FunctionInfoList.FunctionInfo)
					{
						// Function type 0x06 is the entry checked against the setup function
						// version. ToApplicationTypeString maps "6" to Setup. The setup version
						// must match both major and minor exactly.
						if (info.Type == 0x06)
						{
							// Example: with m_SetupVersion at Type21, a type 0x06 entry reporting
							// 2.1 sets the flag, while one reporting 2.0 or 3.5 leaves it false.
							switch (m_SetupVersion)
							{
								case SetupFunctionVersionType.Type20:
									if (info.FunctionVersion.Major == 2 && info.FunctionVersion.Minor == 0)
										isSetupVersionSupported = true;
									break;
								case SetupFunctionVersionType.Type21:
									if (info.FunctionVersion.Major == 2 && info.FunctionVersion.Minor == 1)
										isSetupVersionSupported = true;
									break;
								case SetupFunctionVersionType.Type35:
									if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 5)
										isSetupVersionSupported = true;
									break;
								case SetupFunctionVersionType.Type36:
									if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 6)
										isSetupVersionSupported = true;
									break;
								case SetupFunctionVersionType.Type37:
									if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 7)
										isSetupVersionSupported = true;
									break;
								default:
									isSetupVersionSupported = false;
									break;
							}
						}
						// The service entry must match both parts of the configured service
						// version. m_ServiceVersion is split on '.', and versions[0] and
						// versions[1] are compared as strings with the device's major and minor
						// numbers. For example, "3.5" matches major 3 and minor 5.
						if (info.Type == (byte)m_ServiceType)
						{
							// Because the parts are compared as strings, a device minor of 5
							// matches "5" but would not match "05". Parts after the second one,
							// such as a trailing ".0", are never looked at.
							string[] versions = m_ServiceVersion.Split(new char[] { '.' });
							if (info.FunctionVersion.Major.ToString() == versions[0])
							{
								if (info.FunctionVersion.Minor.ToString() == versions[1])
								{
									isServiceVersionSupported = true;
								}
							}
						}
					}
					// A device is marked supported only when both the setup function and the
					// service function report matching versions. If either entry is missing from
					// the list, the flag stays false.
					if (isSetupVersionSupported && isServiceVersionSupported)
					{
						searchMFP.IsVersionSupported = true;
					}
					else
					{
						searchMFP.IsVersionSupported = false;
					}
				}

				// add to search result lists
				if (null == m_SearchMFPInfoList)
				{
					// Created when the first device of the first search is listed. After an end
					// event the list is emptied but kept, so later searches add to the same
					// object.
					m_SearchMFPInfoList = new List<SearchMFPInfo>();
				}
				m_SearchMFPInfoList.Add(searchMFP);

				if (null == m_DeviceDescriptionList)
				{
					// The cache is created lazily here too, because any of several methods may be
					// the first one to need it.
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				// The cached description is replaced on each discovery, so a later search
				// refreshes the SSL and port values used by CreateSetupManager.
				if (m_DeviceDescriptionList.ContainsKey(e.SearchDeviceInfo.IPAddress))
				{
					m_DeviceDescriptionList.Remove(e.SearchDeviceInfo.IPAddress);
				}
				m_DeviceDescriptionList.Add(e.SearchDeviceInfo.IPAddress, description);
			}
		}

		/// <summary>
		/// Fetches the UPnP device description for one address. The out value is always a non-null
		/// object, but it is filled only when Result is true.
		/// </summary>
		public StatusInfo GetDeviceDescription(string ipAddress, out DeviceDescription deviceDescription)
		{
			// A fresh description manager is made for each call, so no SDK state is kept between
			// fetches.
			DeviceDescriptionManager manager = new DeviceDescriptionManager();
			// Assigned before the try so the out parameter is set on every path, including the
			// catch. The SDK call below may replace it through the ref argument.
			deviceDescription = new DeviceDescription();

			// set parameter
			DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
			setting.IPAddress = ipAddress;
			// operation
			StatusInfo info = new StatusInfo();

			try
			{
				// search device description manager
				ResultStatus resultStatus = manager.GetDeviceDescription(setting, ref deviceDescription);

				// The SDK reports success as the string "1". Any other value is treated as
				// failure.
				if (resultStatus.ResultStatusInfo == "1")
				{
					// This only makes sure the cache exists. Storing the description is left to
					// the caller.
					if (null == m_DeviceDescriptionList)
					{
						m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
					}
					info.Result = true;
				}
				else
				{
					// search failed
					info.Result = false;
					// The non-"1" path gives a message without a leading "Failure." line. The
					// exception path below adds that header and also appends the exception text.
					StringBuilder builder = new StringBuilder();
					builder.Append("    Cannot get Device Description.");
					info.ErrorInfo = builder.ToString();
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				StringBuilder builder = new StringBuilder("  Failure." + Environment.NewLine);
				builder.Append("    Cannot get Device Description." + Environment.NewLine + ex.Message);
				info.ErrorInfo = builder.ToString();
			}

			return info;
		}

		/// <summary>
		/// Reads the device information through a facade built without an admin password.
		/// deviceInfo is null on every failure path and is the facade's DeviceInfo only after a
		/// Normal result.
		/// </summary>
		public StatusInfo GetDeviceInformation(string ipAddress, string openAPIUserName, string openAPIPassword, out DeviceInfo deviceInfo)
		{
			StatusInfo info = new StatusInfo();

			// Uses no admin password, since reading device info needs only the OpenAPI
			// credentials.
			try
			{
				// A null admin password still makes CreateSetupManager send the "Admin" operator
				// name, only with a null password.
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, null, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					deviceInfo = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				// The result is read from manager.DeviceInfo after the call rather than from an
				// out parameter, so it must come from the same facade that made the request.
				ConnectionResult connectionResult = manager.GetDeviceInfo();
				if (connectionResult == ConnectionResult.Normal)
				{
					deviceInfo = manager.DeviceInfo;
					info.Result = true;
				}
				else
				{
					deviceInfo = null;
					info.Result = false;
					// Unlike most facade calls in this class, the failure text is fixed here and
					// LastConnectionError is not consulted.
					StringBuilder builder = new StringBuilder("  Failure." + Environment.NewLine);
					builder.Append("    Cannot get Device Information.");
					info.ErrorInfo = builder.ToString();
				}
			}
			catch (Exception ex)
			{
				deviceInfo = null;
				info.Result = false;
				info.ErrorInfo = ex.Message;
			}

			return info;
		}

		/// <summary>
		/// Confirms job log memory through the job library, not the setup facade. It logs in as
		/// "LogAdmin" with the Job Management function version 1.0 (application type "4") and
		/// OpenAPI protocol 101.0.
		/// </summary>
		public StatusInfo ConfirmJobLogMemoryStatus(string ipAddress, string adminPassword, int applicationNumber, int item, string openAPIUserName, string openAPIPassword, ref ResConfirm resConfirm)
		{
			StatusInfo info = new StatusInfo();

			try
			{
				// A job-library manager is used rather than the setup facade, because Confirm
				// belongs to that library. It is created per call, like the facades.
				DRADEVIO.OpenAPISDK.SequenceJobLibrary.MainControlManager manager = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.MainControlManager(ipAddress);

				if (null == m_DeviceDescriptionList)
				{
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				// Port and SSL come from the description. On a failed fetch,
				// GetDeviceDescription's own StatusInfo is returned unchanged and nothing is sent
				// to the device.
				if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
				{
					DeviceDescription description;
					StatusInfo statusInfo = GetDeviceDescription(ipAddress, out description);
					if (statusInfo.Result)
					{
						m_DeviceDescriptionList.Add(ipAddress, description);
					}
					else
					{
						return statusInfo;
					}
				}

				// common library setting
				CommonLibrarySetting setting = new CommonLibrarySetting();
				// Library logging goes to the helper's root directory with OutputType 2. Unlike
				// the direct setup-library sessions further down, no MaxSize is set here.
				setting.LogInfo = new LogInfo();
				setting.LogInfo.OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory();
				setting.LogInfo.OutputType = 2;
				// The common library setting is applied before the communication setting, the same
				// order every directly built session in this class uses.
				manager.InitCommonLibrarySetting(setting);

				// Device communication setting
				DeviceCommunicationSetting  reqSetting = new DeviceCommunicationSetting();
				reqSetting.FunctionVersionSetting = new FunctionVersionSetting();
				reqSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
				// Function type "4" is the code ToApplicationTypeString maps to "JobManagement".
				// It is sent as version 1.0 whatever m_SetupVersion holds.
				reqSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "4";
				reqSetting.FunctionVersionSetting.FunctionVersion.Major = "1";
				reqSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
				reqSetting.FunctionVersionSetting.FunctionVersion.Special = "";
				reqSetting.SendSetting = new SendSetting();
				reqSetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
				// Port and SSL come from the cached description, which is filled just above, so
				// this lookup cannot miss here.
				reqSetting.SendSetting.Port = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo;
				// The timeout is 5000 here, against 30000 in the direct setup-library sessions and
				// 10000 in CreateSetupManager.
				reqSetting.SendSetting.Timeout = 5000;
				reqSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
				reqSetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
				reqSetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
				reqSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
				reqSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
				reqSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
				reqSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
				reqSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
				reqSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
				reqSetting.DeviceLoginSetting.OperatorInfo.UserName = "LogAdmin";
				reqSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				// DeviceLock "2" is used for this job-library session. The setup-library methods
				// below use "1".
				reqSetting.DeviceLoginSetting.DeviceLock = "2";
				manager.InitDeviceCommunicationSetting(reqSetting);

				// Get Application status
				ReqConfirm request = new ReqConfirm();
				// item and applicationNumber go out as their decimal strings. For example, an item
				// of 3 is sent as "3".
				request.Item = item.ToString();
				request.ApplicationRegistration = new ApplicationRegistration();
				request.ApplicationRegistration.No = applicationNumber.ToString();

				// Execute
				DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo operationInfo = manager.Confirm(request, ref resConfirm);
				// "1" is the SDK's overall success status.
				if (operationInfo.TotalStatus == "1")
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. ");
					builder.Append(Environment.NewLine);
					// The job library returns its own StatusErrorInfo type, from a different
					// namespace than the one ToErrorString accepts, so the same formatting is
					// written out here.
					foreach (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in operationInfo.ErrorInfoList.StatusErrorInfo)
					{
						// StatusID "1" carries a Nack result with a code and description. Any
						// other ID is read as a SOAP fault, and its detail object must be present.
						if (statusErrorInfo.StatusID == "1")
						{
							builder.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", statusErrorInfo.ProcessName, statusErrorInfo.Result.ErrorInfo.Code, statusErrorInfo.Result.ErrorInfo.Description));
						}
						else
						{
							builder.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", statusErrorInfo.ProcessName, statusErrorInfo.Fault.detail.Result.ErrorDetails, statusErrorInfo.Fault.detail.Result.ErrorDescription));
						}
					}
					info.ErrorInfo = builder.ToString();
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Builds a facade for one device, using the cached description's OpenAPI port and SSL
		/// flag. Returns null when the description cannot be fetched, and every caller turns that
		/// into a "Cannot get OpenAPI Setting" failure. The 10000 passed in is the timeout used
		/// with this setup.
		/// </summary>
		public MainControlManagerFacade CreateSetupManager(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
		{
			try
			{
				// A new facade is built per call. No login or session object is carried between
				// the public operations; only the description cache is shared.
				MainControlManagerFacade manager = new MainControlManagerFacade(ipAddress);
				// Library logging at Standard level goes to the helper's root directory, and it is
				// applied before the device setting, as in the directly built sessions.
				manager.InitCommonLibrarySetting(LogLevel.Standard, Abacus_Konica_Helper.GetKonicaRootDirectory());
				if (null == m_DeviceDescriptionList)
				{
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				// Descriptions are fetched once per IP address and then reused. If a device later
				// changes its OpenAPI port or SSL setting, it is seen only after a new search
				// replaces the entry.
				if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
				{
					DeviceDescription description;
					StatusInfo statusInfo = GetDeviceDescription(ipAddress, out description);
					if (statusInfo.Result)
					{
						m_DeviceDescriptionList.Add(ipAddress, description);
					}
					else
					{
						return null;
					}
				}

				// Device communication setting
				manager.InitDeviceCommunicationSetting(m_SetupVersion, m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo, 10000,
                    m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, openAPIUserName, openAPIPassword, "Admin", adminPassword);

				// The facade returns already configured with m_SetupVersion, the cached port and
				// SSL flag, the OpenAPI credentials, and the "Admin" operator with adminPassword,
				// which is null for the read-only callers.
				return manager;
			}
			catch (Exception ex)
			{
				// Rethrown, so a failure while building or configuring the facade reaches the
				// caller's own catch block and becomes its "Failure" text rather than a null
				// return.
				throw ex;
			}
		}

		/// <summary>
		/// Builds a fresh facade and calls Login on it. The outcome is reported, but the facade is
		/// not kept, so nothing here ties this login to facades built by later calls.
		/// </summary>
		public StatusInfo MFPLogin(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.Login();
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					// On a non-Normal result, the reason comes from the facade's
					// LastConnectionError list, formatted by ToErrorString with its "Failure."
					// header.
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}
		
		/// <summary>
		/// The mirror of MFPLogin: it builds a new facade and calls Logout on it, reporting the
		/// result the same way.
		/// </summary>
		public StatusInfo MFPLogout(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.Logout();
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Checks reachability through IsDeviceAlive. The admin password is still passed, because
		/// the facade is always built with the caller's operator credentials.
		/// </summary>
		public StatusInfo CheckDeviceAvailability(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();

			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.IsDeviceAlive();
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Lists the registered applications using the OpenAPI credentials only. Like
		/// GetDeviceInformation, it builds the facade with a null admin password.
		/// </summary>
		public StatusInfo GetApplicationList(string ipAddress, string openAPIUserName, string openAPIPassword, out ApplicationInfoCollection applicationList)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, null, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append(" Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					applicationList = null;
					return info;
				}

				ConnectionResult connectionResult = manager.GetApplicationList(out applicationList);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					// On a non-Normal result the list is set to null, so a null list always goes
					// with a false Result.
					applicationList = null;
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				applicationList = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Dispatches to the SDK getter that matches the application type. Each returns its own
		/// setting subclass, stored as ApplicationSetting.
		/// </summary>
		public StatusInfo GetApplicationDetails(string ipAddress, string adminPassword, int applicationNo, string applicationId, SetupApplicationType applicationType, string openAPIUserName, string openAPIPassword, out ApplicationSetting applicationDetails)
		{
			StatusInfo info = new StatusInfo();
			// Set to null up front so the early returns below leave a defined out value.
			applicationDetails = null;
			// Starts as Normal, so a type missing from the switch falls through as success with
			// null details.
			ConnectionResult connectionResult = ConnectionResult.Normal;

			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				// Each case calls the getter whose out type matches the application kind. The
				// three scan kinds share the name GetScanApplication, and the overload is picked
				// by the type of the out variable.
				switch (applicationType)
				{
					case SetupApplicationType.ScanTypeD:
						ScanTypeDApplicationSetting scanTypeDSetting = null;
						connectionResult = manager.GetScanApplication(applicationNo, applicationId, out scanTypeDSetting);
						applicationDetails = scanTypeDSetting;
						break;
					case SetupApplicationType.ScanTypeS:
						ScanTypeSApplicationSetting scanTypeSSetting = null;
						connectionResult = manager.GetScanApplication(applicationNo, applicationId, out scanTypeSSetting);
						applicationDetails = scanTypeSSetting;
						break;
					case SetupApplicationType.ScanBrowser:
						ScanBrowserApplicationSetting scanBrowserSetting = null;
						connectionResult = manager.GetScanApplication(applicationNo, applicationId, out scanBrowserSetting);
						applicationDetails = scanBrowserSetting;
						break;
					case SetupApplicationType.PullPrint:
						PullApplicationSetting pullSetting = null;
						connectionResult = manager.GetPullApplication(applicationNo, applicationId, out pullSetting);
						applicationDetails = pullSetting;
						break;
					case SetupApplicationType.PullPrintBrowser:
						PullBrowserApplicationSetting pullBrowserSetting = null;
						connectionResult = manager.GetPullBrowserApplication(applicationNo, applicationId, out pullBrowserSetting);
						applicationDetails = pullBrowserSetting;
						break;
					case SetupApplicationType.Authentication:
						AuthApplicationSetting authSetting = null;
						connectionResult = manager.GetAuthApplication(applicationNo, applicationId, out authSetting);
						applicationDetails = authSetting;
						break;
					case SetupApplicationType.AuthenticationBrowser:
						AuthBrowserApplicationSetting authBrowserSetting = null;
						connectionResult = manager.GetAuthBrowserApplication(applicationNo, applicationId, out authBrowserSetting);
						applicationDetails = authBrowserSetting;
						break;
					case SetupApplicationType.ScreenSaver:
						ScreenSaverApplicationSetting screenSaverSetting = null;
						connectionResult = manager.GetScreenSaverApplication(applicationNo, applicationId, out screenSaverSetting);
						applicationDetails = screenSaverSetting;
						break;
					case SetupApplicationType.BrowserLauncher:
						BrowserLauncherApplicationSetting browserLauncherSetting = null;
						connectionResult = manager.GetBrowserLauncherApplication(applicationNo, applicationId, out browserLauncherSetting);
						applicationDetails = browserLauncherSetting;
						break;
					case SetupApplicationType.OtherA:
						OtherAApplicationSetting otherASetting = null;
						connectionResult = manager.GetOtherAApplication(applicationNo, applicationId, out otherASetting);
						applicationDetails = otherASetting;
						break;
					// These types have no detail getter here and are reported as failures without
					// contacting the device.
					case SetupApplicationType.JobManagement:
					case SetupApplicationType.Setup:
					case SetupApplicationType.Undefined:
					    applicationDetails = null;
						info.Result = false;
						info.ErrorInfo = "  Failed to retrieve application details. Undefined Application Type";
						return info;
				}

				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					// A failed getter may have filled its local variable, but the shared out value
					// is cleared, so failure always yields null details.
					applicationDetails = null;
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				applicationDetails = null;
				info.Result = false;
				info.ErrorInfo = "  Failed to retrieve application details." + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Builds its own setup-library session with function type "6", version 2.0, protocol 101.0
		/// and a 30 s timeout. It does not use m_SetupVersion, so it works independently of the
		/// configured service.
		/// </summary>
		public StatusInfo GetJobLogApplicationDetails(string ipAddress, string adminPassword, int applicationNo, string applicationId, SetupApplicationType applicationType, string openAPIUserName, string openAPIPassword, ref ResGetApplicationDetails applicationDetails)
		{
			StatusInfo info = new StatusInfo();

			try
			{
				// The request names the application by both its ID and its number. The number is
				// sent as its decimal string, so application 2 becomes "2".
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails reqappDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
				reqappDetails.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ApplicationRegistration();
				reqappDetails.ApplicationRegistration.ID = applicationId;
				reqappDetails.ApplicationRegistration.No = applicationNo.ToString();
				// A setup-library manager is used directly, not the facade, so the version,
				// protocol and login below are all set by hand.
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager manager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
				// common library setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting	  reqCommonSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
				reqCommonSetting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo();
				reqCommonSetting.LogInfo.OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory();
				// The library log is capped by MaxSize 10, with OutputType 2, in the Konica root
				// directory.
				reqCommonSetting.LogInfo.MaxSize = 10;
				reqCommonSetting.LogInfo.OutputType = 2;
				manager.InitCommonLibrarySetting(reqCommonSetting);

				if (null == m_DeviceDescriptionList)
				{
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				// On a cache miss with a failed fetch, GetDeviceDescription's StatusInfo becomes
				// this method's result, and no request is sent.
				if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
				{
					DeviceDescription description;
					StatusInfo statusInfo = GetDeviceDescription(ipAddress, out description);
					if (statusInfo.Result)
					{
						m_DeviceDescriptionList.Add(ipAddress, description);
					}
					else
					{
						return statusInfo;
					}
				}

				// Device communication setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting reqsetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
				reqsetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
				// DeviceLock "1" is used with the "Admin" operator for setup-library calls.
				reqsetting.DeviceLoginSetting.DeviceLock = "1";
				reqsetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
				reqsetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
				reqsetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				// SendSetting collects the 30000 timeout, the cached SSL flag and port, protocol
				// 101.0 and the OpenAPI credentials, field by field below.
				reqsetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
				// read time out
				reqsetting.SendSetting.Timeout = 30000;
				// read SSL
				reqsetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
				// read port
				reqsetting.SendSetting.Port = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo;
				// set protocol version
				reqsetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
				// read user
				reqsetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
				reqsetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
				reqsetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
				// read function version
				reqsetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
				reqsetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
				reqsetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
				reqsetting.FunctionVersionSetting.FunctionVersion.Major = "2";
				reqsetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
				reqsetting.FunctionVersionSetting.FunctionVersion.Special = "";

				// The communication setting is applied before the request, so
				// GetApplicationDetails runs with this port, login and function version.
				manager.InitDeviceCommunicationSetting(reqsetting);

				// Execute
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo operationInfo = manager.GetApplicationDetails(reqappDetails, ref applicationDetails);
				// TotalStatus "1" is the success value. The ref response is left as the SDK filled
				// it, on both paths.
				if (operationInfo.TotalStatus == "1")
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					// The setup library's StatusErrorInfo matches the parameter type of
					// ToErrorString, so the shared formatter is used here.
					info.ErrorInfo = ToErrorString((operationInfo.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Removes the application registered under targetAppNo through the facade. Only the number
		/// is needed, unlike RebootMFP, which also takes an application ID.
		/// </summary>
		public StatusInfo DeleteApplication(string ipAddress, string adminPassword, int targetAppNo, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.DeleteApplication(targetAppNo);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Takes the application number as a string and parses it just before the facade call,
		/// passing it along with the application ID.
		/// </summary>
		public StatusInfo RebootMFP(string ipAddress, string adminPassword, string applicationNo, string applicationID, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				// applicationNo must parse as an integer. A bad value throws and is reported as a
				// failure.
				ConnectionResult connectionResult = manager.Reboot(int.Parse(applicationNo), applicationID);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the whole FaxSetting object in one facade call. Nothing is read back to confirm
		/// it.
		/// </summary>
		public StatusInfo SetFaxSettings(string ipAddress, string adminPassword, FaxSetting faxSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetFaxSetting(faxSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the logout settings the same way. GetLogoutSetting reads them back through its
		/// own facade.
		/// </summary>
		public StatusInfo SetLogoutSettings(string ipAddress, string adminPassword, LogoutSetting logoutSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetLogoutSetting(logoutSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the default panel setting through a newly built facade and reports the facade's
		/// error list on failure.
		/// </summary>
		public StatusInfo SetDefaultPanelSettings(string ipAddress, string adminPassword, DefaultPanelSetting panelSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetDefaultPanelSetting(panelSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the screen saver settings through the facade, with the same admin login the
		/// matching getter uses.
		/// </summary>
		public StatusInfo SetScreenSaverSettings(string ipAddress, string adminPassword, ScreenSaverSetting screenSaverSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetScreenSaverSetting(screenSaverSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the device setting through a direct setup-library session that uses the same
		/// fixed 2.0 function version as GetJobLogSetting.
		/// </summary>
		public StatusInfo SetJobLogSettings(string ipAddress, string adminPassword, ReqSetDeviceSetting reqSetDeviceSetting, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();

			try
			{
				// Built and configured the same way as the session in GetJobLogSetting, then sends
				// the caller's whole ReqSetDeviceSetting in one call.
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager manager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
				// common library setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting reqCommonSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
				reqCommonSetting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo();
				reqCommonSetting.LogInfo.OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory();
				reqCommonSetting.LogInfo.MaxSize = 10;
				reqCommonSetting.LogInfo.OutputType = 2;
				manager.InitCommonLibrarySetting(reqCommonSetting);

				if (null == m_DeviceDescriptionList)
				{
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				// A cache miss fetches the description. If that fails, its StatusInfo is returned
				// and no setting is sent.
				if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
				{
					DeviceDescription description;
					StatusInfo statusInfo = GetDeviceDescription(ipAddress, out description);
					if (statusInfo.Result)
					{
						m_DeviceDescriptionList.Add(ipAddress, description);
					}
					else
					{
						return statusInfo;
					}
				}

				// Device communication setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting reqsetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
				reqsetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
				reqsetting.DeviceLoginSetting.DeviceLock = "1";
				reqsetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
				reqsetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
				reqsetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				reqsetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
				// read time out
				reqsetting.SendSetting.Timeout = 30000;
				// read SSL
				reqsetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
				// read port
				reqsetting.SendSetting.Port = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo;
				// set protocol version
				reqsetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
				// read user
				reqsetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
				reqsetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
				reqsetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
				// read function version
				reqsetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
				reqsetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
				reqsetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
				reqsetting.FunctionVersionSetting.FunctionVersion.Major = "2";
				reqsetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
				// The session is fully configured at this point, so SetDeviceSetting runs with the
				// cached port and SSL flag of this address and the fixed 2.0 version.
				manager.InitDeviceCommunicationSetting(reqsetting);

				// Execute
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo operationInfo = manager.SetDeviceSetting(reqSetDeviceSetting);
				if (operationInfo.TotalStatus == "1")
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder();
					// For example, a single Nack entry produces a newline followed by "   MFP
					// returned Nack Response in ..." with its process name, code and description.
					builder.Append(Environment.NewLine);
					// Formats errors the same way as ToErrorString but without the "Failure."
					// header.
					foreach (StatusErrorInfo statusErrorInfo in operationInfo.ErrorInfoList.StatusErrorInfo)
					{
						if (statusErrorInfo.StatusID == "1")
						{
							builder.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", statusErrorInfo.ProcessName, statusErrorInfo.Result.ErrorInfo.Code, statusErrorInfo.Result.ErrorInfo.Description));
						}
						else
						{
							builder.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", statusErrorInfo.ProcessName, statusErrorInfo.Fault.detail.Result.ErrorDetails, statusErrorInfo.Fault.detail.Result.ErrorDescription));
						}
					}
					info.ErrorInfo = builder.ToString();
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the scan preview setting through the facade and reports the facade's error list
		/// on failure.
		/// </summary>
		public StatusInfo SetScanPreviewSettings(string ipAddress, string adminPassword, ScanPreviewSetting scanPreviewSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetScanPreviewSetting(scanPreviewSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}
		
		/// <summary>
		/// Reads the logout settings. On a non-Normal result the out value is whatever the facade
		/// set; only the early-return and exception paths set it to null.
		/// </summary>
		public StatusInfo GetLogoutSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out LogoutSetting logoutSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					logoutSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetLogoutSetting(out logoutSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				logoutSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads one device setting type through a direct setup-library session.
		/// resGetDeviceSetting is nulled only when an exception is thrown. On a non-"1" status it
		/// keeps whatever the SDK left in it.
		/// </summary>
		public StatusInfo GetJobLogSetting(string ipAddress, string adminPassword, string settingType, string openAPIUserName, string openAPIPassword, ref ResGetDeviceSetting resGetDeviceSetting)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager manager = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
				// common library setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting reqCommonSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
				reqCommonSetting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo();
				reqCommonSetting.LogInfo.OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory();
				reqCommonSetting.LogInfo.MaxSize = 10;
				reqCommonSetting.LogInfo.OutputType = 2;
				manager.InitCommonLibrarySetting(reqCommonSetting);

				if (null == m_DeviceDescriptionList)
				{
					m_DeviceDescriptionList = new SortedList<string, DeviceDescription>();
				}
				if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
				{
					DeviceDescription description;
					StatusInfo statusInfo = GetDeviceDescription(ipAddress, out description);
					if (statusInfo.Result)
					{
						m_DeviceDescriptionList.Add(ipAddress, description);
					}
					else
					{
						return statusInfo;
					}
				}

				// Device communication setting
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting reqsetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
				reqsetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
				reqsetting.DeviceLoginSetting.DeviceLock = "1";
				reqsetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
				reqsetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
				reqsetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
				reqsetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
				// read time out
				reqsetting.SendSetting.Timeout = 30000;
				// read SSL
				reqsetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
				// read port
				reqsetting.SendSetting.Port = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo;
				// set protocol version
				reqsetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
				reqsetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
				// read user
				reqsetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
				reqsetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
				reqsetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
				// read function version
				reqsetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
				reqsetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
				reqsetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
				reqsetting.FunctionVersionSetting.FunctionVersion.Major = "2";
				reqsetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
				manager.InitDeviceCommunicationSetting(reqsetting);

				// request
				ReqGetDeviceSetting request = new ReqGetDeviceSetting();
				// settingType goes to the device as given. No check is made here against any list
				// of known types.
				request.SettingType = settingType;

				// Execute
				DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo operationInfo = manager.GetDeviceSetting(request, ref resGetDeviceSetting);
				if (operationInfo.TotalStatus == "1")
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((operationInfo.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				// Only the exception path resets the ref response, so callers need to check Result
				// rather than rely on the response object alone.
				resGetDeviceSetting = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the screen saver settings. As with GetLogoutSetting, the out value is set to null
		/// only on the early-return and exception paths.
		/// </summary>
		public StatusInfo GetScreenSaverSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out ScreenSaverSetting screenSaverSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					screenSaverSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetScreenSaverSetting(out screenSaverSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				screenSaverSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the default panel setting, following the same out-value rules as the other facade
		/// getters in this class.
		/// </summary>
		public StatusInfo GetDefaultPanelSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out DefaultPanelSetting defaultPanelSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					defaultPanelSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetDefaultPanelSetting(out defaultPanelSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				defaultPanelSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the fax settings. The out value comes straight from the facade call when a facade
		/// could be built.
		/// </summary>
		public StatusInfo GetFaxSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out FaxSetting faxSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					faxSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetFaxSetting(out faxSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				faxSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the scan preview setting. It is set to null only when the facade cannot be built
		/// or an exception is thrown.
		/// </summary>
		public StatusInfo GetScanPreviewSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out ScanPreviewSetting scanPreviewSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					scanPreviewSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetScanPreviewSetting(out scanPreviewSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				scanPreviewSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the browser settings through the facade, with the same null-on-exception rule as
		/// the other getters.
		/// </summary>
		public StatusInfo GetBrowserSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out BrowserSetting browserSettings)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					browserSettings = null;
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetBrowserSetting(out browserSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				browserSettings = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the external applications button label. buttonName starts as an empty string, so
		/// the early failure returns give "" rather than null.
		/// </summary>
		public StatusInfo GetApplicationButtonName(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out string buttonName)
		{
			StatusInfo info = new StatusInfo();
			buttonName = string.Empty;
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetExternalAppsButtonName(out buttonName);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Sets the external applications button label to buttonName through a newly built facade.
		/// </summary>
		public StatusInfo SetApplicationButtonName(string ipAddress, string adminPassword, string buttonName, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetExternalAppsButtonName(buttonName);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString(manager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Fetches language data for langCode. languageData is set to null first, so every path
		/// leaves it defined.
		/// </summary>
		public StatusInfo RetrieveLanguageData(string ipAddress, string adminPassword, LangCodeType langCode, string openAPIUserName, string openAPIPassword, out DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData languageData)
		{
			languageData = null;
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetLanguageData(langCode, out languageData);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the account map configuration as one object through the facade.
		/// </summary>
		public StatusInfo SetAccountMapConfiguration(string ipAddress, string adminPassword, AccountMapConfigurationSetting accountMapConfiguration, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetAccountMapConfiguration(accountMapConfiguration);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the account map configuration of one application, identified by both number and
		/// ID. The out value starts as null.
		/// </summary>
		public StatusInfo RetrieveAccountMapConfiguration(string ipAddress, string adminPassword, int applicationNo, string applicationId, string openAPIUserName, string openAPIPassword, out AccountMapConfigurationSetting accountMapConfiguration)
		{
			StatusInfo info = new StatusInfo();
			accountMapConfiguration = null;
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetAccountMapConfiguration(applicationNo, applicationId, out accountMapConfiguration);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Writes the account map settings through the facade and reports the facade's error list
		/// on failure.
		/// </summary>
		public StatusInfo SetAccountMap(string ipAddress, string adminPassword, AccountMapSetting accountMapSettings, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.SetAccountMap(accountMapSettings);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Reads the account map of one application, narrowed by specialUserType, which is passed
		/// to the facade unchanged.
		/// </summary>
		public StatusInfo RetrieveAccountMap(string ipAddress, string adminPassword, int applicationNo, string applicationId, SpecialUserType specialUserType, string openAPIUserName, string openAPIPassword, out AccountMapSetting accountMap)
		{
			StatusInfo info = new StatusInfo();
			accountMap = null;
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetAccountMap(applicationNo, applicationId, specialUserType, out accountMap);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Uploads a file by name to an application's content path. A login, upload and logout run
		/// inside one call.
		/// </summary>
		public StatusInfo UploadContent(string ipAddress, string adminPassword, string applicationID, string contextPath, string uploadFilename, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}
				// Content calls need the cached description. CreateSetupManager has just stored
				// it, so the indexer lookup succeeds. 8000 is the value passed with the SSL flag
				// for upload, while delete and list pass 10000.
				manager.InitDeviceContentsSetting(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, 8000);

				// A failed login returns Result at its default, with no error text.
				ConnectionResult connectionResult = manager.Login();
				if (connectionResult != ConnectionResult.Normal)
				{
					return info;
				}

				// Errors before this point, from building the facade, the content setting or Login
				// itself, reach the outer catch, where no logout is attempted.
				try
				{
					DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo result = manager.UploadContent(applicationID, contextPath, uploadFilename);
					if (result.TotalStatus)
					{
						info.Result = true;
					}
					else
					{
						info.Result = false;
						// The device's error message and its ErrorResource are joined with a
						// newline into ErrorInfo.
						info.ErrorInfo = result.ErrorInfomation.ErrorMessage + Environment.NewLine
							+ "Error Resource:   " + result.ErrorInfomation.ErrorResource.ToString();
					}
					// Logout runs on both the success path and the exception path, so the session
					// opened above is closed before returning.
					manager.Logout();
				}
				catch (Exception ex)
				{
					// If Logout itself throws here, that exception leaves this catch and the outer
					// catch reports it in place of the upload error.
					manager.Logout();
					info.Result = false;
					info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// The same as the other overload, but it takes the content from a stream. The stream is
		/// not closed here.
		/// </summary>
		public StatusInfo UploadContent(string ipAddress, string adminPassword, string applicationID, string contextPath, string uploadFilename, System.IO.Stream uploadFileContent, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}
				// The same 8000 value as the file-name overload. The caller's stream is handed to
				// the SDK along with the target file name.
				manager.InitDeviceContentsSetting(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, 8000);

				ConnectionResult connectionResult = manager.Login();
				if (connectionResult != ConnectionResult.Normal)
				{
					// As in the other overload, a failed login returns before the stream is used.
					return info;
				}

				try
				{
					DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo result = manager.UploadContent(applicationID, contextPath, uploadFilename, uploadFileContent);
					if (result.TotalStatus)
					{
						info.Result = true;
					}
					else
					{
						info.Result = false;
						info.ErrorInfo = result.ErrorInfomation.ErrorMessage + Environment.NewLine
							+ "Error Resource:   " + result.ErrorInfomation.ErrorResource.ToString();
					}
					manager.Logout();
				}
				catch (Exception ex)
				{
					manager.Logout();
					info.Result = false;
					info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Deletes content under an application's context path inside its own login and logout.
		/// </summary>
		public StatusInfo DeleteContent(string ipAddress, string adminPassword, string applicationID, string contextPath, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}
				manager.InitDeviceContentsSetting(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, 10000);

				// A failed login ends the call before any delete request is sent, and the returned
				// StatusInfo carries no error text.
				ConnectionResult connectionResult = manager.Login();
				if (connectionResult != ConnectionResult.Normal)
				{
					return info;
				}

				try
				{
					// The target is named only by application ID and context path; no file name is
					// passed.
					DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo result = manager.DeleteContent(applicationID, contextPath);
					if (result.TotalStatus)
					{
						info.Result = true;
					}
					else
					{
						info.Result = false;
						info.ErrorInfo = result.ErrorInfomation.ErrorMessage + Environment.NewLine
							+ "Error Resource:   " + result.ErrorInfomation.ErrorResource.ToString();
					}
					manager.Logout();
				}
				catch (Exception ex)
				{
					manager.Logout();
					info.Result = false;
					info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Lists content and also returns the free space and version. The out values keep their
		/// defaults (null, 0, empty) on early failure.
		/// </summary>
		public StatusInfo GetContentsList(string ipAddress, string adminPassword, string applicationID, string contextPath, string openAPIUserName, string openAPIPassword, out DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.ContentsPropertyList contentsList, out uint freeSpace, out string version)
		{
			StatusInfo info = new StatusInfo();
			contentsList = null;
			freeSpace = 0;
			version = string.Empty;
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}
				manager.InitDeviceContentsSetting(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, 10000);

				ConnectionResult connectionResult = manager.Login();
				if (connectionResult != ConnectionResult.Normal)
				{
					return info;
				}

				try
				{
					// freeSpace and version come from the same call as the list. On a failed
					// TotalStatus, they hold whatever the SDK wrote.
					DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo result = manager.GetContentsList(applicationID, contextPath, out contentsList, out freeSpace, out version);
					if (result.TotalStatus)
					{
						info.Result = true;
					}
					else
					{
						info.Result = false;
						info.ErrorInfo = result.ErrorInfomation.ErrorMessage + Environment.NewLine
							+ "Error Resource:   " + result.ErrorInfomation.ErrorResource.ToString();
					}
					manager.Logout();
				}
				catch (Exception ex)
				{
					manager.Logout();
					info.Result = false;
					info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Uploads a browser certificate file and returns the ID the device assigns. certificateID
		/// stays 0 on any failure.
		/// </summary>
		public StatusInfo SetBrowserCertificate(string ipAddress, string adminPassword, CertificateType certificateType, string password, string filePath, string openAPIUserName, string openAPIPassword, out long certificateID)
		{
			StatusInfo info = new StatusInfo();
			certificateID = 0;
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append(" Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

                // The file is checked before opening so that a missing certificate gives a clear
                // message instead of an IO exception.
                if (!System.IO.File.Exists(filePath))
                {
                    info.Result = false;
                    info.ErrorInfo = "Failure " + Environment.NewLine + "the specified file not Exists.";
                    return info;
                }

                // The StreamReader is used only for its BaseStream. The using block closes the
                // file after the upload.
                using (System.IO.StreamReader stream = new System.IO.StreamReader(filePath))
                {
                    // The certificate type, its password and the file's stream are sent together,
                    // and the ID the device assigns comes back in certificateID.
                    ConnectionResult connectionResult = manager.SetBrowserCertificate(certificateType, password, stream.BaseStream, out certificateID);
                    if (connectionResult == ConnectionResult.Normal)
                    {
						info.Result = true;
                    }
					else
					{
						info.Result = false;
						info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
					}
                }
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Lists the certificates of one type, and the list is set to null on every failure path,
		/// including a non-Normal result. certificateType comes after the OpenAPI credentials in
		/// this signature.
		/// </summary>
		public StatusInfo GetBrowserCertificateList(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, CertificateType certificateType, out BrowserCertificateCollection browserCertificateList)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					browserCertificateList = null;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append(" Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.GetBrowserCertificateList(certificateType, out browserCertificateList);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					browserCertificateList = null;
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				browserCertificateList = null;
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Deletes a certificate by its ID, passed as an int, while SetBrowserCertificate hands its
		/// ID back as a long.
		/// </summary>
		public StatusInfo DeleteBrowserCertificate(string ipAddress, string adminPassword, int certificateID, string openAPIUserName, string openAPIPassword)
		{
			StatusInfo info = new StatusInfo();
			try
			{
				MainControlManagerFacade manager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);
				if (manager == null)
				{
					info.Result = false;
					StringBuilder builder = new StringBuilder("  Failure. " + Environment.NewLine);
					builder.Append("    Cannot get OpenAPI Setting of the target MFP.");
					info.ErrorInfo = builder.ToString();
					return info;
				}

				ConnectionResult connectionResult = manager.DeleteBrowserCertificate(certificateID);
				if (connectionResult == ConnectionResult.Normal)
				{
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = ToErrorString((manager.LastConnectionError.ErrorInfoList.StatusErrorInfo));
				}
			}
			catch (Exception ex)
			{
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Pads the key and IV, decrypts the scanned file with AES through the SDK, and writes the
		/// result beside the input file. A missing input file is reported as a failure and leaves
		/// decryptedFilePath empty.
		/// </summary>
		public StatusInfo DecryptScannedImage(string encryptionKey, string initialVector, string inputFilePath, out string decryptedFilePath)
		{
			StatusInfo info = new StatusInfo();
			decryptedFilePath = string.Empty;
			// Both target lengths count characters of the key and IV strings, not bytes.
			int keyLength = 64;
			int ivLength = 32;
			try
			{
				// A missing input skips all work, and the else branch returns a bare "Failure "
				// line with no reason text.
				if (System.IO.File.Exists(inputFilePath))
				{
					int appendLength;
					string appendstring = string.Empty;
					// The key is padded on the right with '0' characters up to 64 characters. For
					// example, a 60-character key gets four zeros appended. A key that is already
					// 64 characters or longer gives zero or a negative count, so the loop does not
					// run and the key passes through unchanged.
					appendLength = keyLength - encryptionKey.Length;
					for (int i = 0; i < appendLength; i++)
					{
						appendstring += "0";
					}
					encryptionKey = encryptionKey.Insert(encryptionKey.Length, appendstring);
					appendstring = string.Empty;
					// The IV is padded the same way, up to 32 characters. A 30-character IV gets
					// "00" appended, and a longer IV is left as it is.
					appendLength = ivLength - initialVector.Length;
					for (int i = 0; i < appendLength; i++)
					{
						appendstring += "0";
					}
					initialVector = initialVector.Insert(initialVector.Length, appendstring);
					// The manager, the request and the input stream are prepared here. The
					// response object starts null and is filled by GetAESDecryptStream through its
					// ref argument.
					DecryptionManager decriptManager = new DecryptionManager();
					ReqAESDecryptData reqdata = new ReqAESDecryptData();
					ResAESDecryptData resdata = null;
					reqdata.Key = encryptionKey;
					reqdata.IV = initialVector;
					// The input stream is opened before the decrypt call, and both paths below
					// close it, so the input file is released whether decryption succeeds or
					// throws.
					reqdata.FileStream = new System.IO.FileStream(inputFilePath, System.IO.FileMode.Open);
					try
					{
						decriptManager.GetAESDecryptStream(reqdata, ref resdata);
						reqdata.FileStream.Close();
					}
					catch (Exception ex)
					{
						reqdata.FileStream.Close();
						throw ex;
					}
					
					// create output file
					int nameIndex = inputFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
					// The output file sits next to the input, with "DECRYPTED_" put in front of
					// the file name. For example, C:\scan\img.jpg becomes
					// C:\scan\DECRYPTED_img.jpg. If the path has no separator, LastIndexOf returns
					// -1, so the prefix goes at index 0 of the whole string.
					decryptedFilePath = inputFilePath.Insert(nameIndex + 1, "DECRYPTED_");
					// FileMode.Create replaces any existing file of the same name, so decrypting
					// the same input twice overwrites the first output.
					System.IO.FileStream fileStream = new System.IO.FileStream(decryptedFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
					// write output file
					try
					{
						// The whole decrypted stream is read into one buffer sized to its Length,
						// so the output is held fully in memory before it is written.
						byte[] writedata = new byte[resdata.FileStream.Length];
						// A single Read call fills the buffer, and size holds the byte count that
						// call reports.
						int size = resdata.FileStream.Read(writedata, 0, writedata.Length);
						// The output file is written and closed only when the read returned some
						// bytes.
						if (size > 0)
						{
							fileStream.Write(writedata, 0, writedata.Length);
							fileStream.Close();
						}
					}
					catch (Exception ex)
					{
						fileStream.Close();
						throw ex;
					}
					
					// Result becomes true once the write block returns without throwing.
					info.Result = true;
				}
				else
				{
					info.Result = false;
					info.ErrorInfo = "Failure " + System.Environment.NewLine;
				}
			}
			catch (Exception ex)
			{
				// A null key or IV fails when its Length is read and ends here, as do IO errors on
				// either file. decryptedFilePath may already hold the output path if the failure
				// came after it was set.
				info.Result = false;
				info.ErrorInfo = "Failure " + Environment.NewLine + ex.Message;
			}
			return info;
		}

		/// <summary>
		/// Subscribes only once, so repeated calls do not add duplicate handlers.
		/// </summary>
		public void StartListeningCommonEvent()
		{
			try
			{
				if (null == m_AdvertiseByeByeManager)
				{
					m_AdvertiseByeByeManager = new AdvertiseByeByeManager();
					m_AdvertiseByeByeManager.EventAdvertise += OnEventAdvertise;
					m_AdvertiseByeByeManager.EventByeBye += OnEventByeBye;
				}

				// Starting runs on every call, even when the manager already existed, so a second
				// call asks the SDK to start receiving again.
				m_AdvertiseByeByeManager.StartReceiveEventControl();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void StopListeningCommonEvent()
		{
			try
			{
				// Stopping requires StartListeningCommonEvent to have created the manager first.
				m_AdvertiseByeByeManager.StopReceiveEventControl();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Advertise events are reported as power on, and bye-bye events below as power off, each
		/// keyed by IP address.
		/// </summary>
		private void OnEventAdvertise(object sender, AdvertiseEventArgs e)
		{
			// A new args object is made per event, filled only with the power flag and the address
			// taken from the advertisement.
			MFPPowerChangedNotifyEventArgs args = new MFPPowerChangedNotifyEventArgs();
			args.PowerStatus = true;
			args.IPAddress = e.SearchDeviceInfo.IPAddress;
			// Skipped when nothing is attached, so advertisements that arrive before a subscriber
			// is set are dropped.
			if (MFPPowerStausChangedNotify != null)
			{
				MFPPowerStausChangedNotify(this, args);
			}
		}

		private void OnEventByeBye(object sender, ByeByeEventArgs e)
		{
			// The same shape as OnEventAdvertise, with PowerStatus false. Invoke and the direct
			// call used above behave the same.
			MFPPowerChangedNotifyEventArgs args = new MFPPowerChangedNotifyEventArgs();
			args.PowerStatus = false;
			args.IPAddress = e.SearchDeviceInfo.IPAddress;
			if (MFPPowerStausChangedNotify != null)
			{
				MFPPowerStausChangedNotify.Invoke(this, args);
			}
		}

		/// <summary>
		/// Maps the service type and its version string to the setup function version the SDK
		/// session uses. Versions are matched as exact strings, and any pair not listed gives
		/// Undefined. With Undefined, SetupFunctionVersion reports "1.0" and no device passes the
		/// version check.
		/// </summary>
		private SetupFunctionVersionType SetSetupFunctionVersion(ApplicationType type, string version)
		{
			switch (type)
			{
				// Authentication uses the setup-style numbers 2.0 and 2.1 for Type20 and Type21,
				// the same strings PullPrint and Setup use.
				case ApplicationType.Authentication:
					switch (version)
					{
						case "2.0":
							return SetupFunctionVersionType.Type20;
						case "2.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							// "3.6" is mapped to Type37 here, as it is for several other types
							// below.
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// The browser variants start their numbering at 1.0, so AuthenticationBrowser
				// "1.0" maps to Type20 and "1.1" to Type21.
				case ApplicationType.AuthenticationBrowser:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "1.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// BrowserLauncher has only two entries, and "3.5" goes to Type37 rather than
				// Type35, so SetupFunctionVersion reports "3.7" for it.
				case ApplicationType.BrowserLauncher:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "3.5":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// JobManagement has no Type21 entry, so "1.1" gives Undefined.
				case ApplicationType.JobManagement:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// OtherA, like BrowserLauncher, maps "3.5" straight to Type37 and has no "3.6"
				// entry.
				case ApplicationType.OtherA:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "1.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				case ApplicationType.PullPrint:
					switch (version)
					{
						case "2.0":
							return SetupFunctionVersionType.Type20;
						case "2.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				case ApplicationType.PullPrintBrowser:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "1.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				case ApplicationType.ScanBrowser:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type20;
						case "1.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// Scan types count from 3.0, so ScanTypeD "3.0" means Type20, and the device's
				// setup function must then report 2.0 for the search check to pass.
				case ApplicationType.ScanTypeD:
					switch (version)
					{
						case "3.0":
							return SetupFunctionVersionType.Type20;
						case "3.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				case ApplicationType.ScanTypeS:
					switch (version)
					{
						case "3.0":
							return SetupFunctionVersionType.Type20;
						case "3.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// ScreenSaver "1.0" goes directly to Type21, the only table entry whose lowest
				// version starts at Type21 instead of Type20.
				case ApplicationType.ScreenSaver:
					switch (version)
					{
						case "1.0":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				case ApplicationType.Setup:
					switch (version)
					{
						case "2.0":
							return SetupFunctionVersionType.Type20;
						case "2.1":
							return SetupFunctionVersionType.Type21;
						case "3.5":
							return SetupFunctionVersionType.Type35;
						case "3.6":
							// Only Setup maps to Type36.
							return SetupFunctionVersionType.Type36;
						case "3.7":
							return SetupFunctionVersionType.Type37;
					}
					return SetupFunctionVersionType.Undefined;
				// UI, Undefined and any value missing from this switch all give Undefined,
				// whatever the version string.
				case ApplicationType.UI:
				case ApplicationType.Undefined:
				default:
					return SetupFunctionVersionType.Undefined;
			}
		}

		/// <summary>
		/// Builds one line per error entry. StatusID "1" is read as a Nack with code and
		/// description. Any other ID is read as a fault, whose detail object must not be null. An
		/// empty array gives just the header.
		/// </summary>
		public string ToErrorString(StatusErrorInfo[] statusErrorInfo)
		{
			// Only the header is followed by a newline. Entries are appended back to back with no
			// separator, so two errors end up on the same line.
			StringBuilder builder = new StringBuilder("  Failure. ");
			builder.Append(Environment.NewLine);
			// The array must not be null. Callers pass the facade's or library's
			// ErrorInfoList.StatusErrorInfo directly.
			foreach (StatusErrorInfo info in statusErrorInfo)
			{
				if (info.StatusID == "1")
				{
					builder.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", info.ProcessName, info.Result.ErrorInfo.Code, info.Result.ErrorInfo.Description));
				}
				else
				{
					builder.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", info.ProcessName, info.Fault.detail.Result.ErrorDetails, info.Fault.detail.Result.ErrorDescription));
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Converts the numeric application type string to a display name. Unknown codes, including
		/// null, return null.
		/// </summary>
		public static string ToApplicationTypeString(string applicationType)
		{
			// Codes are matched as exact strings, so "06" or " 6" return null. "200" is the only
			// code outside the range 1 to 11.
			switch (applicationType)
			{
				case "1":
					return "Scan Type-D";
				case "2":
					return "Scan Type-S";
				case "3":
					return "PullPrint";
				case "4":
					return "JobManagement";
				case "5":
					return "Authentication";
				case "6":
					return "Setup";
				case "7":
					return "Authentication Browser";
				case "8":
					return "Scan Browser";
				case "9":
					return"PullPrint Browser";
				case "10":
					return "ScreenSaver";
				case "11":
					return "BrowserLauncher";
				case "200":
					return "OtherA";
				default:
					return null;
			}
		}
	}
}
