/*
 * Wraps the SDK's device discovery, device-description, setup and job-log calls in one class; most
 * operations report their outcome as a StatusInfo instead of throwing. Discovery starts with one
 * of the Start*Search methods. Results arrive through OnEventSearchDevice, which checks each found
 * address against the setup and service function versions fixed in the constructor and caches its
 * device description by IP address. Most setup operations call CreateSetupManager, which fills
 * that cache on demand and builds a facade configured with the cached port and SSL flag. They then
 * call one facade method and turn any failure into text with ToErrorString. The job-log operations
 * build the lower-level setup and job managers by hand, and advertise and bye-bye events are
 * relayed as power on/off notifications.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using SearchDeviceSettingNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using SetupApplicationType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType;

namespace SampleAppCommonLib
{
    /// <summary>
    /// SampleAppCommonLib
    /// Publish Class for setup operation
    /// </summary>
    public class SetupCommonManager
    {
        #region member variables

        /// <summary>
        /// Devices collected during the current search. It is created when the first device with a
        /// readable description arrives, handed to SearchEndNotify when the search ends and then
        /// cleared. It therefore stays null until something is found.
        /// </summary>
        private List<SearchMFPInfo> m_SearchMFPInfoList;

        /// <summary>
        /// Created by the first Start*Search call and subscribed to OnEventSearchDevice at that
        /// moment only. Later searches of any kind reuse it, so the handler is attached once.
        /// StopSearchingMFPs dereferences it and needs a search to have been started first.
        /// </summary>
        private SearchDeviceManager m_SearchManager;

        /// <summary>
        /// Created and subscribed by StartListeningCommonEvent the first time it runs and reused
        /// afterwards. StopListeningCommonEvent dereferences it, so it must not be called before
        /// listening has been started.
        /// </summary>
        private AdvertiseByeByeManager m_AdvertiseByeByeManager;

        /// <summary>
        /// Cache of device descriptions keyed by IP address text, shared by the search handler and
        /// every method that needs a device's OpenAPI port and SSL flag. Several methods create it
        /// if it is null. The search handler replaces an existing entry; CreateSetupManager and the
        /// job-log methods only add missing entries. Nothing ever removes entries, so a description
        /// read once is reused until a later search replaces it.
        /// </summary>
        private SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>
            m_DeviceDescriptionList;

        /// <summary>
        /// Setup function level derived once in the constructor from the service type and version.
        /// It decides which setup version the search handler demands of a device and is handed to
        /// every facade built by CreateSetupManager.
        /// </summary>
        private SetupFunctionVersionType m_SetupVersion;

        /// <summary>
        /// Application type of the hosting service. The search handler compares its byte value with
        /// each FunctionInfo.Type when deciding whether a found device supports this service.
        /// </summary>
        private ApplicationType m_ServiceType;

        /// <summary>
        /// Service version as "major.minor" text. The search handler splits it on '.' and compares
        /// both parts with the numbers the device reports.
        /// </summary>
        private string m_ServiceVersion;

        /// <summary>
        /// Invoked directly by OnEventSearchDevice, without a null check, when a search ends. A
        /// handler must be assigned before any search is started.
        /// </summary>
        public SearchEndNotifyEventHandler SearchEndNotify;

        /// <summary>
        /// Raised by the advertise and bye-bye handlers with PowerStatus true or false. Like
        /// SearchEndNotify it is invoked without a null check, so it must be assigned before
        /// StartListeningCommonEvent.
        /// </summary>
        public MFPPowerChangedNotifyEventHandler MFPPowerStausChangedNotify;

        public string ServiceFunctionVersion
        {
            get
            {
                return m_ServiceVersion;
            }
        }

        public string SetupFunctionVersion
        {
            get
            {
                // Maps the setup level back to the setup function version text that the search
                // handler requires of a device. For example, Setup_2_1 gives "3.5" and Setup_2_3
                // gives "3.7". Any other value gives "1.0", including the Setup_0_0 that
                // SetSetupFunctionVersion returns for an unknown type or version.
                switch (m_SetupVersion)
                {
                    case SetupFunctionVersionType.Setup_1_0:
                        return "2.0";
                    case SetupFunctionVersionType.Setup_1_1:
                        return "2.1";
                    case SetupFunctionVersionType.Setup_2_1:
                        return "3.5";
                    case SetupFunctionVersionType.Setup_2_2:
                        return "3.6";
                    case SetupFunctionVersionType.Setup_2_3:
                        return "3.7";
                    default:
                        return "1.0";
                }
            }
        }
        #endregion member variables

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceType">Service Type</param>
        /// <param name="serviceVersion">Service Version</param>
        public SetupCommonManager(ApplicationType serviceType, string serviceVersion)
        {
            m_ServiceType = serviceType;
            m_ServiceVersion = serviceVersion;
            // The type and version fields are stored first because the setup level is derived from
            // them here. Both are fixed for the object's lifetime. For example,
            // ApplicationType.Setup with "3.6" yields Setup_2_2, PullPrint with "3.6" yields
            // Setup_2_3, and a version not listed for the type yields Setup_0_0, which no device
            // can satisfy in the search check.
            m_SetupVersion = SetSetupFunctionVersion(m_ServiceType, m_ServiceVersion);
        }

        /// <summary>
        /// Perform MFP search using UPnP
        /// </summary>
        public void StartUPnPSearch()
        {
            // All five Start*Search methods share this block: the manager is built and the handler
            // hooked only on the first search of any kind. A later search, even of another
            // protocol, reuses that manager, so results from every search type reach
            // OnEventSearchDevice through one subscription.
            if (m_SearchManager == null)
            {
                m_SearchManager = new
                    SearchDeviceManager();
                m_SearchManager.EventSearchDevice +=
                    new SearchDeviceEventHandler(OnEventSearchDevice);
            }

            //Set the MFP search settings(UPnP protocol, default UPnP search settings)
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting
                setting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // Protocol 1 goes with the UpnpSetting filled below, as the comment above names. The
            // SNMP searches use 2 together with an SnmpSetting instead, and leave UpnpSetting
            // unset.
            setting.Protocol = 1;
            setting.UpnpSetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.UpnpSetting();
            // Uses the default search target with a timeout value of 30000 in the SDK's units.
            // IPv6 and site-local addressing are both turned off.
            setting.UpnpSetting.IsSearchTargetDefault = true;
            setting.UpnpSetting.Timeout = 30000;
            setting.UpnpSetting.IsIPv6 = false;
            setting.UpnpSetting.IsSiteLocal = false;

            // SearchDevice only starts the search. Each device found, and the end of the search,
            // are reported later through OnEventSearchDevice. Exceptions are handed straight back
            // to the caller rather than folded into a StatusInfo as the setup methods do.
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
        /// Perform MFP search using SNMPv1 via Broadcast
        /// </summary>
        /// <param name="broadCastAddress">Broadcast IP Address</param>
        /// <param name="snmpVersion">SNMP Version</param>
        /// <param name="community">Community to use</param>
        public void StartSNMPv1BroadCastSearch(string broadCastAddress, int snmpVersion, string community)
        {
            // Same lazy creation as in StartUPnPSearch, so the search handler stays attached
            // exactly once however many searches run.
            if (m_SearchManager == null)
            {
                m_SearchManager = new
                    SearchDeviceManager();
                m_SearchManager.EventSearchDevice +=
                    new SearchDeviceEventHandler(OnEventSearchDevice);
            }

            //Set the MFP search settings(SNMPv1,SNMPv1 Broadcast search settings)
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting setting =
                new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // Protocol 2 selects the SNMP path, so SnmpSetting must be filled. Port 161 is the
            // standard SNMP agent port; the search uses 3 retries and a session time value of
            // 10000.
            setting.Protocol = 2;
            setting.SnmpSetting = new SearchDeviceSettingNS.SnmpSetting();
            setting.SnmpSetting.Port = 161;
            setting.SnmpSetting.RetryCount = 3;
            setting.SnmpSetting.SessionTime = 10000;
            // The caller's snmpVersion is passed through unchecked. Only Verison1Setting is
            // filled, so the community string is the only credential sent with the request.
            setting.SnmpSetting.SnmpVerison = snmpVersion;
            setting.SnmpSetting.Verison1Setting = new SearchDeviceSettingNS.Verison1Setting();
            setting.SnmpSetting.Verison1Setting.Community = community;
            // SearchType 1 pairs with BroadcastSetting, as in the v3 broadcast search; the ping
            // searches use 2 with PingSetting instead. Exactly one broadcast address is sent,
            // wrapped in a one-element array, with a broadcast time value of 100000.
            setting.SnmpSetting.SearchType = 1;
            setting.SnmpSetting.BroadcastSetting = new SearchDeviceSettingNS.BroadcastSetting();
            setting.SnmpSetting.BroadcastSetting.BroadCastTime = 100000;
            setting.SnmpSetting.BroadcastSetting.BroadcastList = new string[] { broadCastAddress };
            // Any exception goes to the caller. Found devices arrive later, one event each,
            // through OnEventSearchDevice.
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
        /// Perform MFP search using SNMPv3 via Broadcast
        /// </summary>
        /// <param name="broadCastAddress">Broadcast IP Address</param>
        /// <param name="snmpVersion">SNMP Version</param>
        /// <param name="userName">User Name</param>
        /// <param name="context">Context Name</param>
        public void StartSNMPv3BroadCastSearch(string broadCastAddress, int snmpVersion, string userName, string context)
        {
            // Reuses the search manager created by whichever search ran first, or creates and
            // subscribes it now.
            if (m_SearchManager == null)
            {
                m_SearchManager = new
                    SearchDeviceManager();
                m_SearchManager.EventSearchDevice +=
                    new SearchDeviceEventHandler(OnEventSearchDevice);
            }

            //Set the MFP search settings(SNMPv3,SNMPv3 Broadcast search settings)
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting setting =
                new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // Same SNMP transport values as the v1 broadcast search: protocol 2, port 161, 3
            // retries, session time 10000.
            setting.Protocol = 2;
            setting.SnmpSetting = new SearchDeviceSettingNS.SnmpSetting();
            setting.SnmpSetting.Port = 161;
            setting.SnmpSetting.RetryCount = 3;
            setting.SnmpSetting.SessionTime = 10000;
            setting.SnmpSetting.SnmpVerison = snmpVersion;
            // Verison3Setting carries only the user name and context name. No other v3 fields are
            // set here, and Verison1Setting stays unset.
            setting.SnmpSetting.Verison3Setting = new SearchDeviceSettingNS.Verison3Setting();
            setting.SnmpSetting.Verison3Setting.UserName = userName;
            setting.SnmpSetting.Verison3Setting.ContextName = context; ;
            // Broadcast search type with a single broadcast address and the same broadcast time
            // value of 100000 as the v1 variant.
            setting.SnmpSetting.SearchType = 1;
            setting.SnmpSetting.BroadcastSetting = new SearchDeviceSettingNS.BroadcastSetting();
            setting.SnmpSetting.BroadcastSetting.BroadCastTime = 100000;
            setting.SnmpSetting.BroadcastSetting.BroadcastList = new string[] { broadCastAddress };
            // Exceptions pass to the caller unchanged. Results come back through
            // OnEventSearchDevice.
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
        /// Perform MFP search using SNMPv1 via Ping
        /// </summary>
        /// <param name="snmpPingStartAddress">Ping Start IP Address</param>
        /// <param name="snmpPingEndAddress">Ping End IP Address</param>
        /// <param name="snmpVersion">SNMP Version</param>
        /// <param name="community">Community to use</param>
        public void StartSNMPv1PingSearch(string snmpPingStartAddress, string snmpPingEndAddress, int snmpVersion, string community)
        {
            // Shared lazy creation of the search manager and its one event subscription.
            if (m_SearchManager == null)
            {
                m_SearchManager = new
                    SearchDeviceManager();
                m_SearchManager.EventSearchDevice +=
                    new SearchDeviceEventHandler(OnEventSearchDevice);
            }

            //Set the MFP search settings(SNMPv1,SNMPv1 Ping search settings)
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting setting =
                new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // Identical SNMPv1 values to the broadcast search, including the community-only
            // credential; only the search type and its settings block differ.
            setting.Protocol = 2;
            setting.SnmpSetting = new SearchDeviceSettingNS.SnmpSetting();
            setting.SnmpSetting.Port = 161;
            setting.SnmpSetting.RetryCount = 3;
            setting.SnmpSetting.SessionTime = 10000;
            setting.SnmpSetting.SnmpVerison = snmpVersion;
            setting.SnmpSetting.Verison1Setting = new SearchDeviceSettingNS.Verison1Setting();
            setting.SnmpSetting.Verison1Setting.Community = community;
            // SearchType 2 pairs with PingSetting: the search covers the range from the start
            // address to the end address given by the caller. No broadcast list is set. The two
            // addresses are passed as given, with no check that the start comes before the end.
            setting.SnmpSetting.SearchType = 2;
            setting.SnmpSetting.PingSetting = new SearchDeviceSettingNS.PingSetting();
            setting.SnmpSetting.PingSetting.StartIPAddress = snmpPingStartAddress;
            setting.SnmpSetting.PingSetting.EndIPAddress = snmpPingEndAddress;

            // Exceptions pass to the caller. Each responding device is reported later through
            // OnEventSearchDevice.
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
        /// Perform MFP search using SNMPv3 via Ping
        /// </summary>
        /// <param name="snmpPingStartAddress">Ping Start IP Address</param>
        /// <param name="snmpPingEndAddress">Ping End IP Address</param>
        /// <param name="snmpVersion">SNMP Version</param>
        /// <param name="userName">User Name</param>
        /// <param name="context">Context Name</param>
        public void StartSNMPv3PingSearch(string snmpPingStartAddress, string snmpPingEndAddress, int snmpVersion, string userName, string context)
        {
            // Reuses or creates the single shared search manager.
            if (m_SearchManager == null)
            {
                m_SearchManager = new
                    SearchDeviceManager();
                m_SearchManager.EventSearchDevice +=
                    new SearchDeviceEventHandler(OnEventSearchDevice);
            }

            //Set the MFP search settings(SNMPv3,SNMPv3 Ping search settings)
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting setting =
                new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS.SearchDeviceSetting();

            // Same SNMP values as the other v3 search, with user name and context name as the only
            // v3 fields.
            setting.Protocol = 2;
            setting.SnmpSetting = new SearchDeviceSettingNS.SnmpSetting();
            setting.SnmpSetting.Port = 161;
            setting.SnmpSetting.RetryCount = 3;
            setting.SnmpSetting.SessionTime = 10000;
            setting.SnmpSetting.SnmpVerison = snmpVersion;
            setting.SnmpSetting.Verison3Setting = new SearchDeviceSettingNS.Verison3Setting();
            setting.SnmpSetting.Verison3Setting.UserName = userName;
            setting.SnmpSetting.Verison3Setting.ContextName = context; ;
            // Ping search over the caller's start and end addresses instead of a broadcast list.
            setting.SnmpSetting.SearchType = 2;
            setting.SnmpSetting.PingSetting = new SearchDeviceSettingNS.PingSetting();
            setting.SnmpSetting.PingSetting.StartIPAddress = snmpPingStartAddress;
            setting.SnmpSetting.PingSetting.EndIPAddress = snmpPingEndAddress;

            // Exceptions pass to the caller. Results arrive asynchronously through
            // OnEventSearchDevice.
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
        /// Stop current search operation
        /// </summary>
        public void StopSearchingMFPs()
        {
            // m_SearchManager exists only after a Start*Search call, so calling this first throws
            // a NullReferenceException, which is rethrown to the caller. The cancel request is
            // sent only while a search is running, so calling this after a search has ended has no
            // effect.
            try
            {
                if (m_SearchManager.IsSearchRunning())
                {
                    m_SearchManager.SearchCancel();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Event handler for SearchDeviceEventArgs  
        /// </summary>
        /// <param name="sender">SearchDeviceManager</param>
        /// <param name="e">SearchDeviceEventArgs</param>
        public void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
        {
            // Called once for each device found and once more, with EndFlg set, when the search
            // finishes. The end call carries no device and only flushes the collected list to
            // subscribers.
            if (e.EndFlg)
            {

                // Subscribers receive the live field. It is null when no device was added during
                // this search, and it is cleared right after the notification returns. A
                // subscriber that needs the items later must copy them before returning.
                SearchEndNotifyEventArgs ex = new SearchEndNotifyEventArgs(m_SearchMFPInfoList);
                SearchEndNotify(this, ex);

                if (m_SearchMFPInfoList != null)
                {
                    // Clearing instead of discarding lets the next search append to the same list
                    // object.
                    m_SearchMFPInfoList.Clear();
                }
            }
            else
            {
                //Add Logic to retrieve DeviceDescription from IPAddress.
                SearchMFPInfo searchMFPInfo = new SearchMFPInfo();
                // Each found address triggers a fresh description request, even if the address is
                // already cached. A search therefore refreshes the cached description of every
                // device that answers.
                searchMFPInfo.IPAddress = e.SearchDeviceInfo.IPAddress;

                DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription description;
                // GetDeviceDescription reports success only when the SDK returns "1". On failure
                // the device is dropped completely: it is neither listed nor cached, so the
                // end-of-search notification does not mention it.
                StatusInfo status = GetDeviceDescription(e.SearchDeviceInfo.IPAddress, out description);

                //Check whether the function is supported by the SearchedMFP.
                if (status.Result == true)
                {
                    // Reading ProductName relies on Configuration and DeviceConfiguration being
                    // filled whenever the description request succeeded.
                    searchMFPInfo.ProductName = description.Configuration.DeviceConfiguration.ProductName;

                    // Without the External block there is no function list to check. The device is
                    // still listed and cached, but marked as unsupported.
                    if (description.External == null)
                    {
                        //If an error occurs, it needs to deal with the case where (External == NULL).
                        searchMFPInfo.IsVersionSupported = false;
                    }
                    else
                    {
                        // Both flags start false and must both be set for the device to count as
                        // supported. A device listing neither function stays unsupported.
                        bool isSetupSupported = false;
                        bool isServiceSupported = false;

                        //If the version of the setup function corresponds.
                        foreach (DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info
                            in description.External.FunctionInfoList.FunctionInfo)
                        {
                            // Only an entry of the Setup type is checked against m_SetupVersion,
                            // and each level accepts one exact major.minor pair. For example, with
                            // Setup_2_2 a device reporting setup 3.6 passes, while 3.5 or 3.7 does
                            // not. Setup_0_0 falls to the default branch, so no device can pass
                            // the setup check in that case.
                            if (info.Type == (byte)ApplicationType.Setup)
                            {
                                switch (m_SetupVersion)
                                {
                                    case SetupFunctionVersionType.Setup_1_0:
                                        if (info.FunctionVersion.Major == 2 && info.FunctionVersion.Minor == 0)
                                        {
                                            isSetupSupported = true;
                                        }
                                        break;
                                    case SetupFunctionVersionType.Setup_1_1:
                                        if (info.FunctionVersion.Major == 2 && info.FunctionVersion.Minor == 1)
                                        {
                                            isSetupSupported = true;
                                        }
                                        break;
                                    case SetupFunctionVersionType.Setup_2_1:
                                        if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 5)
                                        {
                                            isSetupSupported = true;
                                        }
                                        break;
                                    case SetupFunctionVersionType.Setup_2_2:
                                        if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 6)
                                        {
                                            isSetupSupported = true;
                                        }
                                        break;
                                    case SetupFunctionVersionType.Setup_2_3:
                                        if (info.FunctionVersion.Major == 3 && info.FunctionVersion.Minor == 7)
                                        {
                                            isSetupSupported = true;
                                        }
                                        break;
                                    default:
                                        isSetupSupported = false;
                                        break;
                                }
                            }

                            // The service check runs on every entry independently of the setup
                            // check. When m_ServiceType is Setup, the same entry can satisfy both
                            // checks at once.
                            if (info.Type == (byte)m_ServiceType)
                            {
                                // The comparison is textual. For "3.5" the split gives "3" and
                                // "5", and the entry matches only if Major.ToString() is "3" and
                                // Minor.ToString() is "5". The version string therefore needs a
                                // '.': without one, arrayVersion[1] throws inside this event
                                // handler.
                                string[] arrayVersion = m_ServiceVersion.Split('.');

                                if (info.FunctionVersion.Major.ToString() == arrayVersion[0] && info.FunctionVersion.Minor.ToString() == arrayVersion[1])
                                {
                                    isServiceSupported = true;
                                }
                            }
                        }

                        // Both checks must hold. For example, a ScanTypeD service at "3.6" maps to
                        // Setup_2_3, so the device must report setup 3.7 and ScanTypeD 3.6 to be
                        // marked supported.
                        if (isSetupSupported && isServiceSupported)
                        {
                            searchMFPInfo.IsVersionSupported = true;
                        }
                        else
                        {
                            searchMFPInfo.IsVersionSupported = false;
                        }
                    }

                    // The list is created only when the first readable device arrives. This is why
                    // a search that finds nothing readable ends with a null list.
                    if (m_SearchMFPInfoList == null)
                    {
                        m_SearchMFPInfoList =
                            new List<SearchMFPInfo>();
                    }
                    m_SearchMFPInfoList.Add(searchMFPInfo);

                    // The cache may already exist from an earlier search or setup call; it is
                    // created here only if no other method has done so.
                    if (m_DeviceDescriptionList == null)
                    {
                        m_DeviceDescriptionList =
                            new
                                SortedList<
                                string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.
                                DeviceDescription>();
                    }
                    // Removing and then adding replaces any description cached earlier, because
                    // SortedList.Add throws on a duplicate key. This keeps the cache in step with
                    // the latest search, whereas the setup paths only add missing addresses and
                    // never refresh them.
                    if (m_DeviceDescriptionList.ContainsKey(e.SearchDeviceInfo.IPAddress))
                    {
                        m_DeviceDescriptionList.Remove(e.SearchDeviceInfo.IPAddress);
                    }
                    m_DeviceDescriptionList.Add(e.SearchDeviceInfo.IPAddress, description);
                }
            }
        }

        /// <summary>
        /// Retrieves the Device Description of the specified IP Address
        /// </summary>
        /// <param name="ipAddress"> IP Address</param>
        /// <param name="deviceDescription"> Reference to the retrieved Device Description</param>
        /// <returns> Description of the execution result status</returns>
        public StatusInfo GetDeviceDescription(string ipAddress, out DRADEVIO.OpenAPISDK.
            SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription)
        {
            // A new description manager is built for each call, and nothing about it is kept
            // afterwards.
            DeviceDescriptionManager Manager = new DeviceDescriptionManager();

            // The out value gets a fresh empty description before the request, so callers receive
            // a non-null object even when the request fails or throws. Only when Result is true
            // does it hold the device's data, which the SDK fills through the ref argument.
            deviceDescription = new
                DRADEVIO.
                OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();

            DRADEVIO.
                OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting
                description = new DRADEVIO.
                OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();

            // Only the IP address goes into the request; no port or credentials are needed. This
            // is what lets other methods call it before the OpenAPI port is known.
            description.IPAddress = ipAddress;

            StatusInfo info = new StatusInfo();
            try
            {
                DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus status = 
                    Manager.GetDeviceDescription(description, ref deviceDescription);

                // "1" in ResultStatusInfo is the only value treated as success. Any other value is
                // reported as a generic failure, without further detail from the SDK.
                if (status.ResultStatusInfo == "1")
                {
                    //If the dictionary doesn't exist, create it.
                    if (m_DeviceDescriptionList == null)
                    {
                        // The cache is created here if missing, but this method never adds to it;
                        // callers decide whether to store the description.
                        m_DeviceDescriptionList =
                            new SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.
                                IF.
                                DeviceDescriptionNS.DeviceDescription>();
                    }
                    info.Result = true;
                }
                else
                {
                    // Unlike the exception path below, this message has no "Failure." header line.
                    info.Result = false;

                    StringBuilder sb = new StringBuilder();

                    sb.Append("    Cannot get Device Description.");
                    info.ErrorInfo = sb.ToString();
                }
            }
            catch (System.Exception ex)
            {
                // SDK exceptions are caught and folded into ErrorInfo together with their message.
                // Request failures therefore never escape this method, and callers only need to
                // check Result.
                info.Result = false;

                StringBuilder sb = new StringBuilder("  Failure." + System.Environment.NewLine);

                sb.Append("    Cannot get Device Description." + System.Environment.NewLine + ex.Message);
                info.ErrorInfo = sb.ToString();
            }
            return info;
        }

        /// <summary>
        /// Retrieves MFP device information of the specified IP address.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="deviceInfo"> Reference to the retrieved Device Information</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetDeviceInformation(string ipAddress, string openAPIUserName, string openAPIPassword, out DeviceInfo deviceInfo)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                // Null is passed as the administrator password, so the facade gets only the
                // OpenAPI credentials plus an empty operator password.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, null, openAPIUserName, openAPIPassword);

                // CreateSetupManager returns null only when the device description could not be
                // read. This message therefore covers a device that did not answer or did not
                // report success.
                if (setupManager == null)
                {
                    deviceInfo = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // On success the result is read from the facade's DeviceInfo property. This
                    // branch writes its own fixed message and does not consult LastConnectionError
                    // as the other facade calls do.
                    ConnectionResult conResult = setupManager.GetDeviceInfo();

                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        deviceInfo = setupManager.DeviceInfo;
                        info.Result = true;
                    }
                    else
                    {
                        deviceInfo = null;
                        info.Result = false;
                        StringBuilder sb = new StringBuilder("  Failure." + System.Environment.NewLine);

                        sb.Append("    Cannot get Device Information.");
                        info.ErrorInfo = sb.ToString();
                    }
                }
            }
            catch (System.Exception e1)
            {
                // CreateSetupManager rethrows its own exceptions, so they end up here too.
                // deviceInfo is set on every path because an out parameter must be assigned before
                // the method returns.
                deviceInfo = null;
                info.Result = false;
                info.ErrorInfo = e1.Message;
            }

            return info;
        }
        
        /// <summary>
        /// Change the MFP Authentication
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="isRelayAuthenticationMode">Whether Relay Authentication mode or not</param>
        /// <param name="boxAdminAllow">Whether Box Administrator Allowed or not</param>
        /// <param name="publicUserAllow">Whether Public User Allowed or not</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="applicationType">Application Type</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo ChangeAuthentication(string ipAddress, string adminPassword, bool isRelayAuthenticationMode, bool boxAdminAllow,
            bool publicUserAllow, string openAPIUserName, string openAPIPassword, ApplicationType applicationType)
        {
            StatusInfo info = new StatusInfo();

            try
            {

                // This request bypasses the setup facade: it needs no cached device description
                // and no CreateSetupManager call. It is sent directly to the IP address with the
                // administrator password.
                ChangeAuthenticationSettingRequest
                request = new
                    ChangeAuthenticationSettingRequest();
                request.RelayAuthentication = isRelayAuthenticationMode;
                request.AllowBoxAdmin = boxAdminAllow;
                request.AllowPublicUser = publicUserAllow;
                // The ClientProtocol sub-objects are written into directly, so a new request must
                // already hold them.
                request.ClientProtocol.OpenAPIAuthentication.LoginName = openAPIUserName;
                request.ClientProtocol.OpenAPIAuthentication.Password = openAPIPassword;
                request.ClientProtocol.FunctionVersion.ApplicationType = applicationType;
                // The declared function version depends only on the caller's application type, not
                // on the version given to the constructor. AuthenticationBrowser sends 1.0 and
                // every other type sends 2.0.
                if (applicationType == ApplicationType.AuthenticationBrowser)
                {
                    request.ClientProtocol.FunctionVersion.Major = 1;
                    request.ClientProtocol.FunctionVersion.Minor = 0;
                }
                else
                {
                    request.ClientProtocol.FunctionVersion.Major = 2;
                    request.ClientProtocol.FunctionVersion.Minor = 0;
                }
                // Send returns false when the request is refused. The refusal reason is then read
                // from NackError and placed after the failure header.
                bool bResult = request.Send(ipAddress, adminPassword);
                if (bResult == true)
                {
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    info.ErrorInfo = "  Failure. " + System.Environment.NewLine + request.NackError;
                }
            }
            catch (System.Exception e1)
            {
                // Any exception, for example from an unreachable address, becomes a failed result
                // carrying only the exception message.
                info.Result = false;
                info.ErrorInfo = e1.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the Job Log Memory Status of the specified IP address
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNumber">Application Number</param>
        /// <param name="item">Item</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="resConfirm"> Reference to the retrieved Confirm Results</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo ConfirmJobLogMemoryStatus(string ipAddress, string adminPassword, int applicationNumber, int item, string openAPIUserName, string openAPIPassword, ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                // Uses the job library's manager rather than the setup facade, so every setting
                // below is built by hand instead of coming from CreateSetupManager.
                DRADEVIO.OpenAPISDK.SequenceJobLibrary.MainControlManager jobManager = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.MainControlManager(ipAddress);

                // Same cache-or-fetch step as CreateSetupManager: an address not yet cached is
                // described once and stored. If that fails, the description's StatusInfo is
                // returned as is, so the caller sees its error text.
                if (m_DeviceDescriptionList == null)
                {
                    m_DeviceDescriptionList =
                        new SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>();
                }
                if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription;
                    StatusInfo ret = GetDeviceDescription(ipAddress, out deviceDescription);
                    if (ret.Result == true)
                    {
                        m_DeviceDescriptionList.Add(ipAddress, deviceDescription);
                    }
                    else
                    {
                        return ret;
                    }
                }

                // Library logging goes to the application's base directory with output type 2. It
                // is initialised before the communication setting, in the same order the setup
                // paths use.
                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting setting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting(); 
                setting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.LogInfo();   
                setting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
                setting.LogInfo.OutputType = 2;
                jobManager.InitCommonLibrarySetting(setting);   

                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting communicationSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting(); 
                communicationSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
                communicationSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // The declared application type is "4", which ToApplicationTypeString names
                // JobManagement, at version 1.0. It does not depend on the service type given to
                // the constructor.
                communicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "4";
                communicationSetting.FunctionVersionSetting.FunctionVersion.Major = "1";
                communicationSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
                communicationSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                communicationSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
                // Port and SSL flag come from the cached description, which the block above
                // guarantees is present for this address. PortNo is cast to int.
                communicationSetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
                communicationSetting.SendSetting.Port = (int)m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo;
                // This timeout value (5000) is shorter than those used by the job-log setup calls
                // (30000) and by CreateSetupManager (10000).
                communicationSetting.SendSetting.Timeout = 5000;
                communicationSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                communicationSetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
                communicationSetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
                communicationSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
                communicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                communicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                communicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                communicationSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                communicationSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                // The job library logs in as the fixed operator "LogAdmin" with the caller's
                // administrator password, rather than the "Admin" used by the setup calls. It also
                // leaves the device unlocked, where the job-log setup calls lock it.
                communicationSetting.DeviceLoginSetting.OperatorInfo.UserName = "LogAdmin";
                communicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                communicationSetting.DeviceLoginSetting.DeviceLock = "2"; //1:lock 2: unlock
                jobManager.InitDeviceCommunicationSetting(communicationSetting);

                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm();
                // The item and the application number are sent as decimal strings.
                reqConfirm.Item = item.ToString();
                reqConfirm.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS.ApplicationRegistration();
                reqConfirm.ApplicationRegistration.No = applicationNumber.ToString();
                // resConfirm is passed by ref, so the SDK fills the caller's object. It is left as
                // the SDK leaves it, whether or not the confirmation succeeds.
                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo statusInfo = jobManager.Confirm(reqConfirm, ref resConfirm);
                if (statusInfo.TotalStatus == "1")//success
                {
                    info.Result = true;
                }
                else//failure
                {
                    info.Result = false;
                    // Builds the same text as ToErrorString, but inline, because these entries are
                    // the job library's StatusErrorInfo type, which ToErrorString does not accept.
                    StringBuilder sb = new StringBuilder("  Failure. ");
                    sb.Append(System.Environment.NewLine);
                    foreach (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo error in statusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        //statusID=1 means NACK response
                        if (error.StatusID == "1")
                        {
                            // Entries are appended with no separator between them, so several
                            // errors run together on one line.
                            sb.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", error.ProcessName,
                                error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description));
                        }
                        else
                        {//fault
                            sb.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", error.ProcessName,
                                error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription));
                        }
                    }
                    info.ErrorInfo = sb.ToString();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one from reading the cache or the status list, ends as
                // a failed result carrying the exception message.
                info.Result = false;
                info.ErrorInfo = ex.Message;
            }
            return info;
        }

        /// <summary>
        /// Creates Setup Manager for use
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>MainControlManagerFacade sample</returns>
        public MainControlManagerFacade CreateSetupManager(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
        {
            // Shared entry point for most setup operations. It returns a configured facade, or
            // null when the device description can't be read. Other exceptions propagate, and each
            // caller's catch block reports them.
            try
            {
                // A new facade is built on every call and none is kept, so each setup operation
                // runs on its own facade.
                MainControlManagerFacade setupManager = new MainControlManagerFacade(ipAddress);

                // Library logging at Debug1 level goes to the application's base directory.
                setupManager.InitCommonLibrarySetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.LogLevel.Debug1,
                    AppDomain.CurrentDomain.BaseDirectory);

                // Only addresses missing from the cache are fetched. An address cached earlier, by
                // a search or a previous call, is reused as is. A device whose OpenAPI port or SSL
                // setting has changed keeps its old values until a new search replaces the entry.
                if (m_DeviceDescriptionList == null)
                {
                    m_DeviceDescriptionList = 
                        new SortedList<string, 
                            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>();
                }
                if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription;
                    StatusInfo ret = GetDeviceDescription(ipAddress, out deviceDescription);
                    if (ret.Result == true)
                    {
                        m_DeviceDescriptionList.Add(ipAddress, deviceDescription);
                    }
                    else
                    {
                        // Returning null lets each caller show its fixed "Cannot get OpenAPI
                        // Setting" message. The description's own error text is dropped here.
                        return null;
                    }
                }
                // Binds the facade to m_SetupVersion, the cached port and SSL flag, a timeout
                // value of 10000, the caller's OpenAPI credentials and the fixed operator name
                // "Admin". The admin password is passed as given and is null for callers such as
                // GetDeviceInformation and GetApplicationList.
                setupManager.InitDeviceCommunicationSetting(m_SetupVersion, (int)m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo, 10000,
                        m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, openAPIUserName, openAPIPassword, "Admin",
                        adminPassword);

                return setupManager;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Logs in: Security Operation
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo MFPLogin(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                // A null facade means the device description could not be read, so no login is
                // attempted.
                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    //Login
                    ConnectionResult conResult = setupManager.Login();
                    // The facade used for this login is not stored. MFPLogout builds another new
                    // facade instead of reusing this one.
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        // The failure details come from the facade's LastConnectionError,
                        // formatted by ToErrorString into one line per entry.
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception message follows a "Failure" header, a shorter prefix than the "
                // Failure. " that ToErrorString writes.
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Logs out: Security Operation
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo MFPLogout(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                // Same null check as the other facade operations; a device without a readable
                // description gets the fixed message.
                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    //Logout
                    ConnectionResult conResult = setupManager.Logout();
                    // Logout runs on a freshly built facade, configured the same way as the one
                    // MFPLogin used.
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        // The failure text is built from the facade's last connection error, as in
                        // MFPLogin.
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Check device availability
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo CheckDeviceAvailability(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                // The availability check also needs a readable device description first. An
                // unreachable device therefore usually fails here, before IsDeviceAlive is ever
                // called.
                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    //Check device alive
                    ConnectionResult conResult = setupManager.IsDeviceAlive();
                    // Any result other than CommunicationSuccess counts as unavailable, and its
                    // reasons are turned into text.
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieve the application registration information
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="applicationList"> Reference to the retrieved Application Information</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetApplicationList(string ipAddress, string openAPIUserName, string openAPIPassword, out ApplicationInfoCollection applicationList)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, null, openAPIUserName, openAPIPassword);

                // applicationList is assigned on each branch because it is an out parameter. Every
                // failure leaves it null.
                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append(" Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                    applicationList = null;
                }
                else
                {
                    // On a failed call the facade's list is discarded and set to null, so callers
                    // see either a full list or nothing.
                    ConnectionResult conResult = setupManager.GetApplicationList(out applicationList);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        applicationList = null;
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                applicationList = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves details of the specified application.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNo">Application Number</param>
        /// <param name="applicationId">Application ID</param>
        /// <param name="applicationType">Application Type</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="applicationDetails"> Reference to the retrieved Application Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetApplicationDetails(string ipAddress, string adminPassword, int applicationNo, string applicationId, 
            SetupApplicationType applicationType, string openAPIUserName, string openAPIPassword, 
            out ApplicationSetting applicationDetails)
        {
            StatusInfo info = new StatusInfo();
            // The out value and the connection result are set before the try block. Every return
            // path then has a value, and a type that skips the switch keeps a success result.
            applicationDetails = null;
            ConnectionResult re = ConnectionResult.CommunicationSuccess;

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Each application type has its own setting class and facade call, and the
                    // result is stored through the common ApplicationSetting type.
                    switch (applicationType)
                    {
                        // The three scan types call the same GetScanApplication name, but the out
                        // variable's type selects a different overload for each.
                        case SetupApplicationType.Scan_TypeD:
                            ScanTypeDApplicationSetting scanTypeDApplicationSetting = null;
                            re = setupManager.GetScanApplication(applicationNo, applicationId, out scanTypeDApplicationSetting);
                            applicationDetails = scanTypeDApplicationSetting;
                            break;
                        case SetupApplicationType.Scan_TypeS:
                            ScanTypeSApplicationSetting scanTypeSApplicationSetting = null;
                            re = setupManager.GetScanApplication(applicationNo, applicationId, out scanTypeSApplicationSetting);
                            applicationDetails = scanTypeSApplicationSetting;
                            break;
                        case SetupApplicationType.ScanBrowser:
                            ScanBrowserApplicationSetting scanBrowserApplicationSetting = null;
                            re = setupManager.GetScanApplication(applicationNo, applicationId, out scanBrowserApplicationSetting);
                            applicationDetails = scanBrowserApplicationSetting;
                            break;
                        case SetupApplicationType.PullPrint:
                            PullApplicationSetting pullApplicationSetting = null;
                            re = setupManager.GetPullApplication(applicationNo, applicationId, out pullApplicationSetting);
                            applicationDetails = pullApplicationSetting;
                            break;
                        case SetupApplicationType.PullPrintBrowser:
                            PullBrowserApplicationSetting pullBrowserApplicationSetting = null;
                            re = setupManager.GetPullBrowserApplication(applicationNo, applicationId, out pullBrowserApplicationSetting);
                            applicationDetails = pullBrowserApplicationSetting;
                            break;
                        case SetupApplicationType.Authentication:
                            AuthApplicationSetting authApplicationSetting = null;
                            re = setupManager.GetAuthApplication(applicationNo, applicationId, out authApplicationSetting);
                            applicationDetails = authApplicationSetting;
                            break;
                        case SetupApplicationType.AuthenticationBrowser:
                            AuthBrowserApplicationSetting authBrowserApplicationSetting = null;
                            re = setupManager.GetAuthBrowserApplication(applicationNo, applicationId, out authBrowserApplicationSetting);
                            applicationDetails = authBrowserApplicationSetting;
                            break;
                        case SetupApplicationType.ScreenSaver:
                            ScreenSaverApplicationSetting screenSaverApplicationSetting = null;
                            re = setupManager.GetScreenSaverApplication(applicationNo, applicationId, out screenSaverApplicationSetting);
                            applicationDetails = screenSaverApplicationSetting;
                            break;
                        case SetupApplicationType.BrowserLauncher:
                            BrowserLauncherApplicationSetting browserLauncherApplicationSetting = null;
                            re = setupManager.GetBrowserLauncherApplication(applicationNo, applicationId, out browserLauncherApplicationSetting);
                            applicationDetails = browserLauncherApplicationSetting;
                            break;
                        case SetupApplicationType.OtherA:
                            OtherAApplicationSetting otherAApplicationSetting = null;
                            re = setupManager.GetOtherAApplication(applicationNo, applicationId, out otherAApplicationSetting);
                            applicationDetails = otherAApplicationSetting;
                            break;
                        // Undefined returns at once with a failure. It is the only case in the
                        // switch that leaves the method early.
                        case SetupApplicationType.Undefined:
                            applicationDetails = null;
                            info.Result = false;
                            info.ErrorInfo = "  Failed to retrieve application details. Undefined Application Type";
                            return info;
                        // For JobLogging, Setup or any other value no request is sent. re keeps
                        // its initial success value, so the method reports success with
                        // applicationDetails still null. GetJobLogApplicationDetails is the path
                        // that reads job-log details.
                        default://JobLogging, Setup
                            break;
                    }

                    // On failure the details object is dropped and the reasons come from the
                    // facade's last connection error.
                    if (re == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        applicationDetails = null;
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                applicationDetails = null;
                info.Result = false;
                info.ErrorInfo = "  Failed to retrieve application details." + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves details of the Job Log of the specified application.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNo">Application Number</param>
        /// <param name="applicationId">Application ID</param>
        /// <param name="applicationType">Application Type</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="applicationDetails"> Reference to the retrieved Job Log Application Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetJobLogApplicationDetails(string ipAddress, string adminPassword, int applicationNo, string applicationId,
            SetupApplicationType applicationType, string openAPIUserName, string openAPIPassword,
            ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails applicationDetails)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                // Builds the request by hand: the application ID and its number, as a decimal
                // string, identify the registration to read.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails
                req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.
                    ReqGetApplicationDetails();
                req.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.
                    IF.ReqGetApplicationDetailsNS.ApplicationRegistration();
                req.ApplicationRegistration.ID = applicationId;
                req.ApplicationRegistration.No = applicationNo.ToString();

                //Settings for DLL use.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager setupManager =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting setting =
                    new
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.
                        CommonLibrarySetting();
                setting.LogInfo = new
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.
                    CommonLibrarySettingNS.LogInfo();
                setting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
                // Log size limit 10 and output type 2, the same values SetJobLogSettings and
                // GetJobLogSetting use.
                setting.LogInfo.MaxSize = 10;
                setting.LogInfo.OutputType = 2;

                setupManager.InitCommonLibrarySetting(setting);

                // Same cache-or-fetch step as CreateSetupManager. If the description cannot be
                // read, that StatusInfo is returned directly and applicationDetails is left
                // unchanged.
                if (m_DeviceDescriptionList == null)
                {
                    m_DeviceDescriptionList =
                        new SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>();
                }
                if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription;
                    StatusInfo ret = GetDeviceDescription(ipAddress, out deviceDescription);

                    if (ret.Result == true)
                    {
                        m_DeviceDescriptionList.Add(ipAddress, deviceDescription);
                    }
                    else
                    {
                        return ret;
                    }
                }

                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting commSetting =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.
                    IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
                commSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.
                    Common.DeviceLoginSettingNS.DeviceLoginSetting();
                commSetting.DeviceLoginSetting.DeviceLock = "1"; //1:lock 2: unlock
                commSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.
                    SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                // Logs in as "Admin" with the device locked for the duration, as the comment on
                // the line above describes.
                commSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
                commSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                commSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.
                    DeviceCommunicationSettingNS.SendSetting();
                // A timeout value of 30000, with port and SSL flag taken from the cached
                // description.
                commSetting.SendSetting.Timeout = 30000;
                commSetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
                commSetting.SendSetting.Port = (int)
                    (m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo);
                commSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.
                    SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.
                    OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                commSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.
                    SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                commSetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
                commSetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
                commSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.
                    SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
                commSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.
                    SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // Declares application type "6", which ToApplicationTypeString names Setup, at
                // fixed version 2.0. It does not use m_SetupVersion.
                commSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
                commSetting.FunctionVersionSetting.FunctionVersion.Major = "2";
                commSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
                commSetting.FunctionVersionSetting.FunctionVersion.Special = "";

                setupManager.InitDeviceCommunicationSetting(commSetting);
                // applicationDetails is passed by ref, so the SDK fills the caller's object. It is
                // not reset on failure or exception.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo =
                    setupManager.GetApplicationDetails(req, ref applicationDetails);

                // Only TotalStatus "1" counts as success. Other values have their entries
                // formatted by ToErrorString.
                if (statusInfo.TotalStatus == "1")
                {
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    info.ErrorInfo = ToErrorString(statusInfo.ErrorInfoList.StatusErrorInfo);
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Deletes the application with the specified application number
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="targetAppNo">Application Number of the Application to be Deleted</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo DeleteApplication(string ipAddress, string adminPassword, int targetAppNo, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                // Deletion is attempted only after the description and the facade are ready.
                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The application to remove is identified by its number alone.
                    ConnectionResult conResult = setupManager.DeleteApplication(targetAppNo);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Reboots the MFP
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNo">The application number.</param>
        /// <param name="applicationID">Application ID</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo RebootMFP(string ipAddress, string adminPassword, string applicationNo, string applicationID, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // applicationNo arrives as text and is parsed here. A non-numeric value throws
                    // a FormatException, which the outer catch turns into a failed result before
                    // any reboot request is sent.
                    ConnectionResult conResult = setupManager.Reboot(int.Parse(applicationNo), applicationID);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }
        
        /// <summary>
        /// Sets the FAX settings.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="faxSettings">FAX Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetFaxSettings(string ipAddress, string adminPassword, FaxSetting faxSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The caller's FaxSetting object is sent as given, without checks here.
                    ConnectionResult conResult = setupManager.SetFaxSetting(faxSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the Logout settings.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="logoutSettings">Logout Settings to be Set</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetLogoutSettings(string ipAddress, string adminPassword, LogoutSetting logoutSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The caller's LogoutSetting is sent unchanged. GetLogoutSetting reads the
                    // same setting back.
                    ConnectionResult conResult = setupManager.SetLogoutSetting(logoutSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the Default Panel setting.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="panelSettings">Defualt Panel Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetDefaultPanelSettings(string ipAddress, string adminPassword, DefaultPanelSetting panelSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Sends the caller's default panel setting through the facade in one call.
                    ConnectionResult conResult = setupManager.SetDefaultPanelSetting(panelSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the Screen Saver Settings.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="screenSaverSettings">Screen Saver Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetScreenSaverSettings(string ipAddress, string adminPassword, ScreenSaverSetting screenSaverSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Sends the screen saver setting. GetScreenSaverSetting reads it back through
                    // the same kind of facade.
                    ConnectionResult conResult = setupManager.SetScreenSaverSetting(screenSaverSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the Job Log Setting
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="reqSetDeviceSetting">Job Log Setting to be Set</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetJobLogSettings(string ipAddress, string adminPassword, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting 
            reqSetDeviceSetting, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Settings for DLL use.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager setupManager =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
                // Builds its own setup manager, with log size limit 10 and output type 2, instead
                // of calling CreateSetupManager.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting setting =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
                setting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo();
                setting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
                setting.LogInfo.MaxSize = 10;
                setting.LogInfo.OutputType = 2;
                setupManager.InitCommonLibrarySetting(setting);

                // An uncached address is described and stored first. If that fails, the
                // description's StatusInfo is returned before anything is sent.
                if (m_DeviceDescriptionList == null)
                {
                    m_DeviceDescriptionList =
                        new SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>();
                }
                if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription;
                    StatusInfo ret = GetDeviceDescription(ipAddress, out deviceDescription);
                    if (ret.Result == true)
                    {
                        m_DeviceDescriptionList.Add(ipAddress, deviceDescription);
                    }
                    else
                    {
                        return ret;
                    }
                }

                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting commSetting =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
                commSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                // Locks the device under the "Admin" operator for the write, the same login
                // settings GetJobLogSetting uses to read.
                commSetting.DeviceLoginSetting.DeviceLock = "1"; //1:lock 2: unlock
                commSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                commSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
                commSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                commSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
                commSetting.SendSetting.Timeout = 30000;
                commSetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
                commSetting.SendSetting.Port = (int)(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo);
                commSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                commSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                commSetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
                commSetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
                commSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
                commSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // Declares application type "6" (Setup in ToApplicationTypeString) at version 2.0.
                // Unlike the read paths, FunctionVersion.Special is left unset.
                commSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
                commSetting.FunctionVersionSetting.FunctionVersion.Major = "2";
                commSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";

                setupManager.InitDeviceCommunicationSetting(commSetting);
                // The caller's request object is sent unchanged. Success is judged only by
                // TotalStatus.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = setupManager.SetDeviceSetting(reqSetDeviceSetting);

                if (statusInfo.TotalStatus == "1")
                {
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    // This message starts with a bare line break and no "Failure." header, unlike
                    // the text ToErrorString builds.
                    StringBuilder sbLogMessage = new StringBuilder();
                    sbLogMessage.Append(System.Environment.NewLine);

                    // The error loop is written inline, with the same layout as ToErrorString and
                    // no separator between entries.
                    foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo error in statusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        if (error.StatusID == "1")
                        {
                            sbLogMessage.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", error.ProcessName,
                                error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description));
                        }
                        else
                        {
                            sbLogMessage.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", error.ProcessName,
                                 error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription));
                        }
                    }
                    info.ErrorInfo = sbLogMessage.ToString();
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the scan preview settings.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="scanPreviewSettings">Scan Preview Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetScanPreviewSettings(string ipAddress, string adminPassword, ScanPreviewSetting scanPreviewSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Sends the scan preview setting in one facade call.
                    ConnectionResult conResult = setupManager.SetScanPreviewSetting(scanPreviewSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Gets the logout settings.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="logoutSettings"> Reference to the Logout Settings</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetLogoutSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out LogoutSetting logoutSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {

                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // logoutSettings must be assigned on every path; here it is null because no
                    // request was made.
                    logoutSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // On a failed call the out value holds whatever the facade returned. It is not
                    // reset to null as it is in GetApplicationList.
                    ConnectionResult conResult = setupManager.GetLogoutSetting(out logoutSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions, including those rethrown by CreateSetupManager, reset the out value
                // to null.
                logoutSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the Job Log Setting of the specified IP Address
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="settingType">Setting Type</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="resGetDeviceSetting"> Reference to the retrieved Job Log Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetJobLogSetting(string ipAddress, string adminPassword, string settingType, string openAPIUserName, string openAPIPassword, ref DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS.ResGetDeviceSetting
            resGetDeviceSetting)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Settings for DLL use.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager setupManager =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManager(ipAddress);
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting setting =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting();
                setting.LogInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.LogInfo();
                setting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
                setting.LogInfo.MaxSize = 10;
                setting.LogInfo.OutputType = 2;
                setupManager.InitCommonLibrarySetting(setting);

                // The shared cache is created and filled if needed, as in the other job-log
                // methods. A failed description read returns its own StatusInfo and leaves
                // resGetDeviceSetting unchanged.
                if (m_DeviceDescriptionList == null)
                {
                    m_DeviceDescriptionList =
                        new SortedList<string, DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription>();
                }
                if (!m_DeviceDescriptionList.ContainsKey(ipAddress))
                {
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription;
                    StatusInfo ret = GetDeviceDescription(ipAddress, out deviceDescription);

                    if (ret.Result == true)
                    {
                        m_DeviceDescriptionList.Add(ipAddress, deviceDescription);
                    }
                    else
                    {
                        return ret;
                    }
                }

                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting commSetting =
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
                commSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                // Same fixed "Admin" login, locking and 30000 timeout as SetJobLogSettings, so
                // reads and writes use one configuration.
                commSetting.DeviceLoginSetting.DeviceLock = "1"; //1:lock 2: unlock
                commSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                commSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
                commSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                commSetting.SendSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.SendSetting();
                commSetting.SendSetting.Timeout = 30000;
                commSetting.SendSetting.Ssl = m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl;
                commSetting.SendSetting.Port = (int)(m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.PortNo);
                commSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                commSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                commSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                commSetting.SendSetting.OpenAPIAuthentication.UserName = openAPIUserName;
                commSetting.SendSetting.OpenAPIAuthentication.Password = openAPIPassword;
                commSetting.FunctionVersionSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.FunctionVersionSetting();
                commSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // Application type "6" at version 2.0, independent of m_SetupVersion. Special is
                // not set here either.
                commSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
                commSetting.FunctionVersionSetting.FunctionVersion.Major = "2";
                commSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";

                setupManager.InitDeviceCommunicationSetting(commSetting);

                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting request = 
                    new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.ReqGetDeviceSetting();

                // settingType is passed through as text and selects which device setting the SDK
                // returns.
                request.SettingType = settingType;

                // resGetDeviceSetting is filled by ref on success. On a non-success status it
                // keeps whatever the SDK left in it.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo statusInfo = setupManager.GetDeviceSetting(request, ref resGetDeviceSetting);
                if (statusInfo.TotalStatus == "1")
                {
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    info.ErrorInfo = ToErrorString(statusInfo.ErrorInfoList.StatusErrorInfo);
                }
            }
            catch (Exception e)
            {
                // Only an exception resets the ref argument to null; GetJobLogApplicationDetails
                // leaves its ref argument alone in the same case.
                resGetDeviceSetting = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the Screen Saver Setting of the specified IP address
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="screenSaverSettings"> Reference to the retrieved Screen Saver Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetScreenSaverSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out ScreenSaverSetting
            screenSaverSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // Set to null here because no request was made, and an out value must be
                    // assigned.
                    screenSaverSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // On failure the out value is left as the facade produced it; only the
                    // exception path clears it.
                    ConnectionResult conResult = setupManager.GetScreenSaverSetting(out screenSaverSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                screenSaverSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Gets the default panel setting.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="defaultPanelSettings"> Reference to thr Default Panel Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetDefaultPanelSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out DefaultPanelSetting defaultPanelSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // No facade means no request, so the out value is null.
                    defaultPanelSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The read uses the same facade configuration as SetDefaultPanelSettings, so a
                    // value written there can be read back here.
                    ConnectionResult conResult = setupManager.GetDefaultPanelSetting(out defaultPanelSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                defaultPanelSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Gets the FAX Setting.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="faxSettings"> Reference to the FAX Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetFaxSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out FaxSetting faxSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // Null here because no request was made.
                    faxSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Reads the FAX setting. On failure the out value is not cleared; ErrorInfo
                    // carries the reasons.
                    ConnectionResult conResult = setupManager.GetFaxSetting(out faxSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                faxSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Gets the scan preview setting.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="scanPreviewSettings"> Reference to the Scan Preview Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetScanPreviewSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out ScanPreviewSetting scanPreviewSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // Null because the request was never made.
                    scanPreviewSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // On failure the out value stays as the facade set it; only the exception path
                    // resets it.
                    ConnectionResult conResult = setupManager.GetScanPreviewSetting(out scanPreviewSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                scanPreviewSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the Browser Setting of the specified IP address
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="browserSettings"> Reference to the Browser Setting</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetBrowserSetting(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out BrowserSetting browserSettings)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    // Null because the request was never made.
                    browserSettings = null;
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Browser settings are only read here; no method in this class writes them.
                    ConnectionResult conResult = setupManager.GetBrowserSetting(out browserSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                browserSettings = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Gets the application button on the MFP.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="buttonName"> Reference to the Button Name</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetApplicationButtonName(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, out string buttonName)
        {
            StatusInfo info = new StatusInfo();
            // Starts as an empty string, so every path, including exceptions, returns a non-null
            // button name.
            buttonName = string.Empty;

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The facade calls it the external-apps button name. On failure buttonName
                    // keeps whatever the facade wrote.
                    ConnectionResult conResult = setupManager.GetExternalAppsButtonName(out buttonName);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets application button on the MFP.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="buttonName">Button Name</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetApplicationButtonName(string ipAddress, string adminPassword, string buttonName, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The caller's text is sent unchanged to the facade.
                    ConnectionResult conResult = setupManager.SetExternalAppsButtonName(buttonName);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets language data to MFP.
        /// </summary>
        /// <param name="ipAddress">IP Address List</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="langCode">Language</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="languageData"> Reference to the Language Data</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo RetrieveLanguageData(string ipAddress, string adminPassword, LangCodeType langCode, string openAPIUserName, string openAPIPassword, out ResGetLanguageData languageData)
        {
            // languageData starts as null, so every failure path leaves it null unless the facade
            // assigned it.
            languageData = null;
            StatusInfo info = new StatusInfo();

            try
            {
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    //Retrieve the data for the specified language
                    ConnectionResult conResult = setupManager.GetLanguageData(langCode, out languageData);
                    // Success is judged by the connection result alone; the content of
                    // languageData is not inspected.
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the account map configuration.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="accountMapConfiguration">Account Map Configuration Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetAccountMapConfiguration(string ipAddress, string adminPassword, AccountMapConfigurationSetting accountMapConfiguration, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Sends the whole configuration object in one call.
                    ConnectionResult conResult = setupManager.SetAccountMapConfiguration(accountMapConfiguration);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the account map configuration.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNo">Application Number</param>
        /// <param name="applicationId">Application ID</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="accountMapConfiguration"> Reference to the Acount Map Configuration</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo RetrieveAccountMapConfiguration(string ipAddress, string adminPassword, int applicationNo, string applicationId, string openAPIUserName, string openAPIPassword, out AccountMapConfigurationSetting accountMapConfiguration)
        {
            StatusInfo info = new StatusInfo();
            // Initialised before the try block, so the out value is null on every path where the
            // facade is never reached.
            accountMapConfiguration = null;

            try
            {
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The configuration is looked up by application number and ID together.
                    ConnectionResult conResult = setupManager.GetAccountMapConfiguration(applicationNo, applicationId, out accountMapConfiguration);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the account map.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="accountMapSettings">Account Map Setting</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetAccountMap(string ipAddress, string adminPassword, AccountMapSetting accountMapSettings, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Sends the account map object in one call.
                    ConnectionResult conResult = setupManager.SetAccountMap(accountMapSettings);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieve the account map.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationNo">Application Number</param>
        /// <param name="applicationId">Application ID</param>
        /// <param name="specialUserType">Type of the specific user</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="accountMap"> Reference to the Account Map</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo RetrieveAccountMap(string ipAddress, string adminPassword, int applicationNo, string applicationId, SpecialUserType specialUserType, string openAPIUserName, string openAPIPassword, out AccountMapSetting accountMap)
        {
            StatusInfo info = new StatusInfo();
            // Null until the facade fills it, so failures before the request return null.
            accountMap = null;

            try
            {
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The account map is selected by application number, ID and the special user
                    // type.
                    ConnectionResult conResult = setupManager.GetAccountMap(applicationNo, applicationId, specialUserType, out accountMap);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Uploads the content.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationID">Application ID</param>
        /// <param name="contextPath">Context Path</param>
        /// <param name="uploadFilename">Upload File Name</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo UploadContent(string ipAddress, string adminPassword, string applicationID, string contextPath, 
            string uploadFilename, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Must follow CreateSetupManager: a non-null facade means the cache now holds
                    // this address, so the lookup cannot miss. The contents connection reuses the
                    // cached SSL flag with its own timeout value of 8000.
                    setupManager.InitDeviceContentsSetting(
                        m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl,
                        8000);
                    // Content calls need an explicit login, unlike the single-call facade
                    // operations. If the login does not succeed, nothing below runs and info is
                    // returned as constructed, with no error text.
                    ConnectionResult conResult = setupManager.Login();
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        try
                        {
                            // The upload is made from a file name the SDK opens itself. The other
                            // overload takes an open stream instead.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo httpResultInfo =
                                setupManager.UploadContent(applicationID, contextPath, uploadFilename);

                            if (httpResultInfo.TotalStatus == true)
                            {
                                info.Result = true;
                            }
                            else
                            {
                                info.Result = false;
                                // The error text joins the HTTP error message and the failing
                                // resource on separate lines.
                                info.ErrorInfo = httpResultInfo.ErrorInfomation.ErrorMessage + System.Environment.NewLine + "Error Resource:   " + httpResultInfo.ErrorInfomation.ErrorResource.ToString();
                            }

                            // Logout runs on both the success and failure results, so the session
                            // opened above is closed whenever the upload call returns.
                            setupManager.Logout();
                        }
                        catch (Exception e)
                        {
                            // Logout also runs when the upload throws, before the failure is
                            // recorded. An exception from Logout itself reaches the outer catch.
                            setupManager.Logout();
                            info.Result = false;
                            info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Uploads the content.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationID">Application ID</param>
        /// <param name="contextPath">Context Path</param>
        /// <param name="uploadFilename">Upload File Name</param>
        /// <param name="uploadFileContent">Upload File Stream</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo UploadContent(string ipAddress, string adminPassword, string applicationID, string contextPath, 
            string uploadFilename, System.IO.Stream uploadFileContent, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Same order as the file-name overload: the cache entry guaranteed by
                    // CreateSetupManager supplies the SSL flag, and the timeout value is 8000.
                    setupManager.InitDeviceContentsSetting(
                        m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl, 
                        8000);
                    // Login must succeed before the upload; otherwise info is returned as
                    // constructed.
                    ConnectionResult conResult = setupManager.Login();
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        try
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo httpResultInfo =
                                setupManager.UploadContent(applicationID, contextPath, uploadFilename, uploadFileContent);

                            if (httpResultInfo.TotalStatus == true)
                            {
                                info.Result = true;
                            }
                            else
                            {
                                info.Result = false;
                                info.ErrorInfo = httpResultInfo.ErrorInfomation.ErrorMessage + System.Environment.NewLine + "Error Resource:   " + httpResultInfo.ErrorInfomation.ErrorResource.ToString();
                            }

                            setupManager.Logout();
                        }
                        catch (Exception e)
                        {
                            setupManager.Logout();
                            info.Result = false;
                            info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Deletes the content.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationID">Application ID</param>
        /// <param name="contextPath">Context Path</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo DeleteContent(string ipAddress, string adminPassword, string applicationID, string contextPath, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Deleting content uses a timeout value of 10000, longer than the 8000 used
                    // for uploads.
                    setupManager.InitDeviceContentsSetting(
                        m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl,
                        10000);
                    // Without a successful login no deletion is attempted, and info stays as
                    // constructed.
                    ConnectionResult conResult = setupManager.Login();
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        try
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo httpResultInfo =
                                setupManager.DeleteContent(applicationID, contextPath);

                            if (httpResultInfo.TotalStatus == true)
                            {
                                info.Result = true;
                            }
                            else
                            {
                                info.Result = false;
                                info.ErrorInfo = httpResultInfo.ErrorInfomation.ErrorMessage + System.Environment.NewLine + "Error Resource:   " + httpResultInfo.ErrorInfomation.ErrorResource.ToString();
                            }

                            // Logout follows the deletion whatever its result, and also on the
                            // exception path below.
                            setupManager.Logout();
                        }
                        catch (Exception e)
                        {
                            setupManager.Logout();
                            info.Result = false;
                            info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the contents files in all tiers.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="applicationID">Application ID</param>
        /// <param name="contextPath">Context Path</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="contentsList">Retrieved Contenst</param>
        /// <param name="freeSpace">Retrieved Free Space</param>
        /// <param name="version">Retrieved Version</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetContentsList(string ipAddress, string adminPassword, string applicationID, string contextPath, 
            string openAPIUserName, string openAPIPassword, out DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.ContentsPropertyList contentsList, 
            out uint freeSpace, out string version)
        {
            StatusInfo info = new StatusInfo();
            // All three out values get defaults first: a null list, zero free space and an empty
            // version. These remain whenever the request is never made.
            contentsList = null;
            freeSpace = 0;
            version = string.Empty;

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // Same contents connection as DeleteContent: the cached SSL flag and a timeout
                    // value of 10000.
                    setupManager.InitDeviceContentsSetting(
                        m_DeviceDescriptionList[ipAddress].Configuration.OpenApiConfiguration.Ssl,
                        10000);
                    ConnectionResult conResult = setupManager.Login();
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        try
                        {
                            // On success the list, free space and version come from the SDK. On an
                            // HTTP failure they hold whatever the SDK assigned.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS.HttpResultInfo httpResultInfo = 
                                setupManager.GetContentsList(applicationID, contextPath, out contentsList, out freeSpace, out version);

                            if (httpResultInfo.TotalStatus == true)
                            {
                                info.Result = true;
                            }
                            else
                            {
                                info.Result = false;
                                info.ErrorInfo = httpResultInfo.ErrorInfomation.ErrorMessage + System.Environment.NewLine + "Error Resource:   " + httpResultInfo.ErrorInfomation.ErrorResource.ToString();
                            }

                            setupManager.Logout();
                        }
                        catch (Exception e)
                        {
                            setupManager.Logout();
                            info.Result = false;
                            info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Sets the browser certificate.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="certificateType">Certificate Type</param>
        /// <param name="password">Administrator Password</param>
        /// <param name="filePath">Certificate File Path</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="certificateID">Retrieved Certificate ID</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo SetBrowserCertificate(string ipAddress, string adminPassword, CertificateType certificateType, 
            string password, string filePath, string openAPIUserName, string openAPIPassword, out long certificateID)
        {
            StatusInfo info = new StatusInfo();
            // Zero until the device returns an ID, so failed paths report certificate ID 0.
            certificateID = 0;

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append(" Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The file is checked before the stream is opened, so a missing file fails
                    // with a readable message instead of an exception.
                    if (!System.IO.File.Exists(filePath))
                    {
                        info.Result = false;
                        info.ErrorInfo = "Failure " + System.Environment.NewLine + "the specified file not Exists.";

                        return info;
                    }
                    // The StreamReader is used only for its underlying stream. The using block
                    // closes the file once SetBrowserCertificate returns, including when it
                    // throws.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(filePath))
                    {
                        ConnectionResult conResult = setupManager.SetBrowserCertificate(certificateType, password, sr.BaseStream, out certificateID);
                        if (conResult == ConnectionResult.CommunicationSuccess)
                        {
                            info.Result = true;
                        }
                        else
                        {
                            info.Result = false;
                            info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Retrieves the browser certificate list.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <param name="certificateType">Certificate Type</param>
        /// <param name="browserCertificateList"> Reference to the Retrieved Browser Certificates</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo GetBrowserCertificateList(string ipAddress, string adminPassword, string openAPIUserName, string openAPIPassword, 
            CertificateType certificateType, out BrowserCertificateCollection browserCertificateList)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    browserCertificateList = null;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append(" Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // On a failed call the list is set to null, so callers see either a full list
                    // or none.
                    ConnectionResult conResult = setupManager.GetBrowserCertificateList(certificateType, out browserCertificateList);
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        browserCertificateList = null;
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                browserCertificateList = null;
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Deletes the browser certificate.
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="adminPassword">Administrator Password</param>
        /// <param name="certificateID">CertIficate ID</param>
        /// <param name="openAPIUserName">OpenAPI User Name</param>
        /// <param name="openAPIPassword">OpenAPI Password</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo DeleteBrowserCertificate(string ipAddress, string adminPassword, int certificateID, string openAPIUserName, string openAPIPassword)
        {
            StatusInfo info = new StatusInfo();

            try
            {
                //Create MainControlManagerFacade for use.
                MainControlManagerFacade setupManager = CreateSetupManager(ipAddress, adminPassword, openAPIUserName, openAPIPassword);

                if (setupManager == null)
                {
                    info.Result = false;
                    StringBuilder sb = new StringBuilder("  Failure. " + System.Environment.NewLine);

                    sb.Append("    Cannot get OpenAPI Setting of the target MFP.");
                    info.ErrorInfo = sb.ToString();
                }
                else
                {
                    // The int ID is widened to long because the facade's delete call takes a
                    // 64-bit ID.
                    ConnectionResult conResult = setupManager.DeleteBrowserCertificate(Convert.ToInt64(certificateID));
                    if (conResult == ConnectionResult.CommunicationSuccess)
                    {
                        info.Result = true;
                    }
                    else
                    {
                        info.Result = false;
                        info.ErrorInfo = ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Decrypts the the scanned images files.
        /// </summary>
        /// <param name="encryptionKey">Encryption Key</param>
        /// <param name="initialVector">Initial Vector</param>
        /// <param name="inputFilePath">Input File Path</param>
        /// <param name="decryptedFilePath">Decrypted File Path</param>
        /// <returns>Description of the execution result status</returns>
        public StatusInfo DecryptScannedImage(string encryptionKey, string initialVector, string inputFilePath,
            out string decryptedFilePath)
        {
            StatusInfo info = new StatusInfo();

            // Empty until the decrypted file has been written, so any failure returns an empty
            // path.
            decryptedFilePath = string.Empty;

            // Target lengths, in characters, for the key and IV strings before they are handed to
            // the decryption manager.
            const int KEY_BLOCK_LEN = 64;
            const int IV_BLOCK_LEN = 32;

            try
            {
                // When the input file is missing, the method returns a failure with only the
                // header line and no description.
                if (System.IO.File.Exists(inputFilePath))
                {
                    //Padding added to  'encryption key'
                    string padding = string.Empty;
                    // The key is right-padded with '0' characters up to 64. For example, a
                    // 60-character key gets four zeros appended. A key of 64 characters or more
                    // makes pad_key zero or negative, so the loop does not run and the key is used
                    // unchanged.
                    int pad_key = KEY_BLOCK_LEN - encryptionKey.Length;
                    for (int i = 0; i < pad_key; i++)
                    {
                        padding = padding + "0";
                    }
                    // Inserting at the current length appends the padding to the end of the key.
                    encryptionKey = encryptionKey.Insert(encryptionKey.Length, padding);

                    //Padding added to  'initial vector'
                    padding = string.Empty;
                    // The IV is padded the same way to 32 characters; an IV of 32 characters or
                    // more is left as given.
                    int pad_iv = IV_BLOCK_LEN - initialVector.Length;
                    for (int i = 0; i < pad_iv; i++)
                    {
                        padding = padding + "0";
                    }
                    initialVector = initialVector.Insert(initialVector.Length, padding);

                    DecryptionManager decryptManager = new DecryptionManager();
                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS.ReqAESDecryptData reqObj = 
                        new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS.ReqAESDecryptData();

                    DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS.ResAESDecryptData resObj = null;

                    reqObj.Key = encryptionKey;
                    reqObj.IV = initialVector;
                    // The input file is opened here and closed on both paths below, whether or not
                    // the decryption call throws.
                    reqObj.FileStream = new System.IO.FileStream(inputFilePath, System.IO.FileMode.Open); ;
                    try
                    {
                        // The decrypted data arrives as a stream in resObj. The returned status is
                        // not examined before the output is written.
                        DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus result = 
                            decryptManager.GetAESDecryptStream(reqObj, ref resObj);
                        reqObj.FileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        //Close the Stream even if exception occurs
                        reqObj.FileStream.Close();
                        throw ex;
                    }

                    //Save Decrypted File content into a file
                    int beginOfFileName = inputFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

                    // For "C:\scan\img.bin" the separator is at index 7, so the result is
                    // "C:\scan\DECRYPTED_img.bin". With no separator, LastIndexOf gives -1, the
                    // prefix goes in at position 0, and the path becomes "DECRYPTED_img.bin",
                    // relative to the current directory.
                    decryptedFilePath = inputFilePath.Insert(beginOfFileName + 1, "DECRYPTED_"); //Filename starts with "DECRYPTED_" keyword.

                    // Create mode overwrites an existing file of that name, so repeating the call
                    // replaces the earlier output.
                    System.IO.FileStream fileOutStream = new System.IO.FileStream(decryptedFilePath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                    try
                    {
                        // The whole decrypted stream is read into memory in a single Read call
                        // sized to the stream length, then written out in one piece.
                        Byte[] outData = new Byte[resObj.FileStream.Length];
                        int fLength = 
                            resObj.FileStream.Read(outData, 0, outData.Length);
                        if (fLength > 0)
                        {
                            fileOutStream.Write(outData, 0, outData.Length);
                        }
                        fileOutStream.Close();
                    }
                    catch (Exception ex)
                    {
                        //Close the Stream even if exception occurs
                        fileOutStream.Close();
                        throw ex;
                    }

                    // Success is reported only after the output file has been written and closed.
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    info.ErrorInfo = "Failure " + System.Environment.NewLine;
                }
            }
            catch (Exception e)
            {
                info.Result = false;
                info.ErrorInfo = "Failure " + System.Environment.NewLine + e.Message;
            }

            return info;
        }

        /// <summary>
        /// Starts listening for Common Events
        /// </summary>
        public void StartListeningCommonEvent()
        {
            try
            {
                // The manager is created and both handlers attached only on the first call. Later
                // calls restart reception without subscribing twice.
                if (m_AdvertiseByeByeManager == null)
                {
                    m_AdvertiseByeByeManager = new AdvertiseByeByeManager();
                    m_AdvertiseByeByeManager.EventAdvertise +=
                        new AdvertiseEventHandler(OnEventAdvertise);
                    m_AdvertiseByeByeManager.EventByeBye +=
                        new ByeByeEventHandler(OnEventByeBye);
                }
                // Starts receiving advertise and bye-bye notifications. From now on each one is
                // relayed through MFPPowerStausChangedNotify.
                m_AdvertiseByeByeManager.StartReceiveEventControl();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Stops listening for Common Events
        /// </summary>
        public void StopListeningCommonEvent()
        {
            try
            {
                // Throws a NullReferenceException, rethrown to the caller, if
                // StartListeningCommonEvent was never called, because the manager is created only
                // there.
                m_AdvertiseByeByeManager.StopReceiveEventControl();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Event handler for AdvertiseEventArgs  
        /// </summary>
        /// <param name="sender">AdvertiseByeByeManager</param>
        /// <param name="e">AdvertiseEventArgs</param>
        private void OnEventAdvertise(object sender, AdvertiseEventArgs e)
        {
            // An advertise message is reported as the device at that address being powered on.
            MFPPowerChangedNotifyEventArgs ex = new MFPPowerChangedNotifyEventArgs();
            ex.PowerStatus = true;
            ex.IPAddress = e.SearchDeviceInfo.IPAddress;
            MFPPowerStausChangedNotify(this, ex);
        }

        /// <summary>
        /// Event handler for ByeByeEventArgs  
        /// </summary>
        /// <param name="sender">AdvertiseByeByeManager</param>
        /// <param name="e">ByeByeEventArgs</param>
        private void OnEventByeBye(object sender, ByeByeEventArgs e)
        {
            // A bye-bye message is reported as the device at that address being powered off; the
            // argument layout matches OnEventAdvertise.
            MFPPowerChangedNotifyEventArgs ex = new MFPPowerChangedNotifyEventArgs();
            ex.PowerStatus = false;
            ex.IPAddress = e.SearchDeviceInfo.IPAddress;
            MFPPowerStausChangedNotify(this, ex);
        }

        /// <summary>
        /// Sets the setup function version
        /// </summary>
        /// <param name="type">Application Type</param>
        /// <param name="version">Service Function Version</param>
        /// <returns>Setup Function Version</returns>
        private SetupFunctionVersionType SetSetupFunctionVersion(ApplicationType type, string version)
        {
            // Each application type has its own table from service version text to setup level.
            // Any version or type not listed gives Setup_0_0, which fails every device's setup
            // check in the search handler.
            switch (type)
            {
                // Authentication shares its table with PullPrint: "2.0" gives Setup_1_0, "3.5"
                // gives Setup_2_1 and "3.6" gives Setup_2_3.
                case ApplicationType.Authentication:
                    switch (version)
                    {
                        case "2.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "2.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // The browser types start at "1.0" rather than "2.0", but from "3.5" on they map
                // the same way as Authentication.
                case ApplicationType.AuthenticationBrowser:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "1.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // BrowserLauncher knows only two versions, and its "3.5" maps to Setup_2_3, not
                // Setup_2_1.
                case ApplicationType.BrowserLauncher:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // JobManagement has no "1.1" entry; "1.1" falls through to Setup_0_0.
                case ApplicationType.JobManagement:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // OtherA, like BrowserLauncher, maps "3.5" to Setup_2_3 and has no "3.6" entry.
                case ApplicationType.OtherA:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "1.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                case ApplicationType.PullPrint:
                    switch (version)
                    {
                        case "2.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "2.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                case ApplicationType.PullPrintBrowser:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "1.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                case ApplicationType.ScanBrowser:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "1.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // The scan types start at "3.0" and "3.1" for the first two setup levels.
                case ApplicationType.ScanTypeD:
                    switch (version)
                    {
                        case "3.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "3.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                case ApplicationType.ScanTypeS:
                    switch (version)
                    {
                        case "3.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "3.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // ScreenSaver's "1.0" maps to Setup_1_1, not Setup_1_0 as in the other tables.
                case ApplicationType.ScreenSaver:
                    switch (version)
                    {
                        case "1.0":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // Setup is the only table that reaches Setup_2_2, which it gives for "3.6", and it
                // maps "3.7" to Setup_2_3.
                case ApplicationType.Setup:
                    switch (version)
                    {
                        case "2.0":
                            return SetupFunctionVersionType.Setup_1_0;
                        case "2.1":
                            return SetupFunctionVersionType.Setup_1_1;
                        case "3.5":
                            return SetupFunctionVersionType.Setup_2_1;
                        case "3.6":
                            return SetupFunctionVersionType.Setup_2_2;
                        case "3.7":
                            return SetupFunctionVersionType.Setup_2_3;
                        default:
                            return SetupFunctionVersionType.Setup_0_0;
                    }
                // A type with no table here, such as Undefined, always yields Setup_0_0.
                default:
                    return SetupFunctionVersionType.Setup_0_0;
            }
        }

        /// <summary>
        /// Transfers an error to the string type.
        /// </summary>
        /// <param name="statusErrorInfo">Error Information</param>
        /// <returns>Error Information converted toString</returns>
        public string ToErrorString(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfo)
        {
            // Output starts with "  Failure. " and a line break. For each entry, a NACK adds "
            // MFP returned Nack Response in <process>. <code>:<description>" and a fault adds the
            // same line with its details, with no separator between entries.
            StringBuilder sb = new StringBuilder("  Failure. ");
            sb.Append(System.Environment.NewLine);
            // The array must be non-null; callers pass the ErrorInfoList of the facade's last
            // connection error or of a status result. An empty array yields only the header line.
            foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo error in statusErrorInfo)
            {
                //statusID=1 means NACK response
                if (error.StatusID == "1")
                {
                    sb.Append(string.Format("   MFP returned Nack Response in {0}. {1}:{2}", error.ProcessName,
                        error.Result.ErrorInfo.Code, error.Result.ErrorInfo.Description));
                }
                else {//fault
                    sb.Append(string.Format("   MFP returned Fault Response in {0}. {1}:{2}", error.ProcessName,
                        error.Fault.detail.Result.ErrorDetails, error.Fault.detail.Result.ErrorDescription));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts application type to appropriate text
        /// </summary>
        /// <param name="applicationType">Application Type</param>
        /// <returns>Display text of the Application Type</returns>
        public static string ToApplicationTypeString(string applicationType)
        {
            // Maps the numeric application type codes, given as text, to display names. These are
            // the same codes that the job-log methods send as "4" and "6".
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
                    return "PullPrint Browser";
                case "10":
                    return "ScreenSaver";
                case "11":
                    return "BrowserLauncher";
                case "200":
                    return "OtherA";
                // Any code not listed gives null, so callers must handle a missing display name.
                default:
                    return null;
            }
        }
    }
}
