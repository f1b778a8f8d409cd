/*
 * Connects an application to one device at a fixed address. InitCommonLibrarySetting builds the
 * log target. InitDeviceCommunicationSetting creates an AppReqManager for calls the application
 * makes and a DevReqManager for requests the device makes. StartReceiveEventControl routes the
 * DevReqManager's events through protected OnEvent handlers to this class's public events, so a
 * response object is always present. The AppReqExt methods and GetDeviceInfo validate input, call
 * the AppReqManager and trace the result. The print methods use one raw sender under a lock. A
 * shared Configuration holds the address, settings and saved device data, which the properties
 * return as clones.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    /// <summary>
    /// This class is used to interface myself application for OpenAPI.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        // interface application
        /// <summary>
        /// Occurs at the time when a authenticate data is received.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        /// <summary>
        /// Occurs at the time when a get data request is received.
        /// </summary>
        public event GetDataEventHandler EventGetData;
        /// <summary>
        /// Occurs at the time when a get screen data is received.
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;
        /// <summary>
        /// Occurs at the time when the report of connection is received.
        /// </summary>
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Occurs at the time when the report of disconnect is received.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        /// <summary>
        /// Occurs at the time when the report of job status is received.
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;
        /// <summary>
        /// Occurs at the time when a set print limitation data is received.
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        /// <summary>
        /// Occurs at the time when a start job data is received.
        /// </summary>
        public event StartJobEventHandler EventStartJob;
        /// <summary>
        /// Occurs at the time when a close screen data is received.
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen;
        /// <summary>
        /// Occurs at the time when a confirm start job data is received.
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        /// <summary>
        /// Occurs at the time when the report of notify close screen is received.
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// Constructor. 
        /// This method has never called from an application.
        /// </summary>
        private MainControlManager()
        {
            // Both public constructors chain here through this(), so m_Configuration exists before
            // they store the address. Every other member reads through m_Configuration without
            // checking it for null. Because this constructor is private, no instance can be
            // created without an address.
            m_Configuration = new Configuration();
        }

        /// <summary>
        /// Constructor.
        /// Registers the IP address of which is used for 
        /// communication between Myself Application and the device. 
        /// </summary>
        /// <param name="ipAddress">The IP address of the MFP device</param>
        public MainControlManager(string ipAddress) : this()
        {
            // A null address is rejected before anything is built, so every successful
            // construction sets both m_RawWriter and m_Configuration.AddressInfo.
            // InitCommonLibrarySetting, GetDeviceInfo and the AppReqExt methods read the IP
            // address from there without a null check of their own.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            // The raw print sender is created only in the constructors and never replaced. The
            // same sender, which is also the lock object, therefore serves every SendToRaw,
            // GetPrintDataStream and CreatePJLStream call made on this instance.
            m_RawWriter = new RawPrintObjectSender(ipAddress);
            // Only IPAddress is filled in on the new AddressInfo, and its other members keep their
            // defaults. The AddressInfo overload below instead stores the object the caller built.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// Constructor. 
        /// Registers the IP address and port number of which is used for 
        /// communication between Myself Application and the device. 
        /// </summary>
        /// <param name="addressInfo">Communication address setting</param>
        public MainControlManager(AddressInfo addressInfo) : this()
        {
            // Both the object and its IPAddress are checked, because the raw sender here and the
            // log setup in InitCommonLibrarySetting both need the address string.
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
            // The caller's AddressInfo object is stored as given. StartReceiveEventControl and
            // StopReceiveEventControl pass this stored object to the DevReqManager, while the
            // AddressInfo property hands out a Clone() of it.
            m_Configuration.AddressInfo = addressInfo;
        }

        /// <summary>
        /// The configuration parameter of this library is saved inside.
        /// </summary>
        /// <param name="commonLibrarySetting">log setting information</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // Checks run from the outermost object inward, so the exception names the first
            // missing piece. With LogInfo null, the message names commonLibrarySetting.LogInfo and
            // never OutputFolder. Failures here are thrown without a fatal trace, because the log
            // object they would be written to is only built below.
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie in 0 through 8 inclusive: 0 and 8 pass, while -1 or 9 throw.
            // MaxSize is passed on below without any range check in this method.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            try
            {
                // A new MFPLogInfo replaces any earlier one. It is tagged with this assembly's
                // name and the device IP, and it is built first so that the traces just below
                // already go to it. If building it throws, m_MFPLogInfo keeps its previous value
                // and the setting is not stored.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                // Because the log object now exists, this call line and the serialized setting
                // after it are written to the new log.
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // The raw sender is given the same log object, so traces written inside the print
                // path go to the same output as this class's traces.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;

                // The setting is stored last, only after the log object is set up. AppReqManager
                // and DevReqManager receive the stored setting when InitDeviceCommunicationSetting
                // runs. A later call to this method replaces the reference held here, but not the
                // reference those managers were already given.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                // Any failure is converted through SDKLibraryExceptionHelper so the caller sees an
                // SDK exception type, then logged as fatal and rethrown. This convert, log and
                // rethrow step recurs in every public method below that talks to a manager or the
                // sender.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Initialize to communicate with the MFP device.
        /// Choose FunctionVersionSetting according to the version of the myself application.
        /// ※FunctionVersion can refer to the value that you acquired by GetDeviceInfo.
        /// </summary>
        /// <param name="deviceCommunicationSetting">The communication setting at the time of application communication with the MFP device</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Unlike InitCommonLibrarySetting, each failed check here is logged as fatal before it
            // throws, because a log object may already exist at this point.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The checks walk down the FunctionVersion chain, and ApplicationType, Major, Minor
            // and Special must all be non-null. GetDeviceInfo later copies this FunctionVersion
            // into its own request without checking it again, so these checks cover that use too.
            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The setting is traced only after validation, so any setting that reaches the log has
            // a complete FunctionVersion.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // If listening is active, it is stopped first, so the handlers are detached from the
            // DevReqManager that is about to be replaced. Listening is not restarted afterwards:
            // IsStartingReceiveEvent ends up false, and the caller must call
            // StartReceiveEventControl again.
            if (m_IsStartingReceiveEvent)
            {
                StopReceiveEventControl();
            }

            try
            {
                // A fresh AppReqManager is built on every call for the address fixed at
                // construction, and any previous one is dropped. Because the managers are built
                // here, all request methods require this method to have run first.
                m_AppReqManager = new AppReqManager(m_Configuration.AddressInfo.IPAddress);

                // Both managers receive the setting references held at this moment. If
                // InitCommonLibrarySetting has not run yet, the common setting handed over is
                // whatever m_Configuration holds then, which may be null.
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                StopReceiveEventControl();

                // The DevReqManager is also created anew on each call. A cache created through
                // StartReceiveEventControl(true) on an earlier manager therefore does not carry
                // over to this one.
                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The setting is stored only after both managers were built without error. If anything
            // above fails, this field keeps its previous value, and the check in
            // StartReceiveEventControl looks at this field.
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// Start an event listening process.
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Behaves as StartReceiveEventControl(false), so the DevReqManager's cache is not
            // recreated before listening starts.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Start an event listening process.
        /// </summary>
        /// <param name="isCreateCache">Recreate Cache Data</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // Preconditions are checked in this order: not already listening; the DevReqManager
            // and the stored setting exist; a ReceiveSetting is present with a port in 0 through
            // 65535; and, when Ssl is on, a certificate path that exists. Starting twice without a
            // stop throws, so the handlers are never attached twice.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (this.m_IsStartingReceiveEvent)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("Event listening has already been started. ");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex; 
            }
            if (m_DevReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // InitDeviceCommunicationSetting creates m_DevReqManager before it stores the setting.
            // The manager can therefore exist while the setting does not, which is why both are
            // checked.
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The range check is inclusive: 0 and 65535 pass, while -1 or 65536 throw. Nothing
            // here checks whether the port is already in use.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0 || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The certificate checks run only when Ssl is true. With Ssl false,
            // CertificateFilePath may be null or point to no file.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
                // File.Exists returns false for a missing file, but also for an empty or invalid
                // path and for a file the process may not read. All of these cases throw
                // SDKLibraryFileNotFoundException here, with the path included.
                if (!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException ex = new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.",
                                                                       m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }

            try
            {
                // The cache is recreated only on request, and before listening starts, so it is in
                // place by the time the DevReqManager begins receiving.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }

                // Listening starts before the handlers are attached. The flag is set only at the
                // end of this block, so if anything here throws, IsStartingReceiveEvent stays
                // false and StopReceiveEventControl returns without trying to stop.
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);
                
                // Each DevReqManager event is routed to the protected OnEvent handler of the same
                // name, which forwards it to this class's public event. These eleven additions are
                // matched one for one by the removals in StopReceiveEventControl.
                m_DevReqManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManager.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventSetPrintLimitation += new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob += new StartJobEventHandler(OnEventStartJob);
                m_DevReqManager.EventCloseScreen += new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManager.EventConfirmStartJob += new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Stop an event listening process.
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Stopping does nothing when listening is not active, or when the manager, setting or
            // ReceiveSetting is missing: the method just returns. InitDeviceCommunicationSetting
            // and Dispose rely on this and call it without checking first.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            if (m_DevReqManager == null)
            {
                return;
            }
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                return;
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                return;
            }

            try
            {
                // The listener is stopped before the handlers are removed. If this throws, the
                // handlers stay attached and the flag stays true, so a later call tries the whole
                // stop again.
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);

                // Removing a newly created delegate works because delegate removal matches on
                // target object and method, not on the delegate instance. Each removal mirrors one
                // addition in StartReceiveEventControl.
                m_DevReqManager.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                m_DevReqManager.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob -= new StartJobEventHandler(OnEventStartJob);
                m_DevReqManager.EventCloseScreen -= new CloseScreenEventHandler(OnEventCloseScreen);
                m_DevReqManager.EventConfirmStartJob -= new ConfirmStartJobEventHandler(OnEventConfirmStartJob);
                m_DevReqManager.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The flag is cleared only after both the stop and every removal have succeeded.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Get the device information from the MFP device.
        /// </summary>
        /// <returns>RsponseStatus</returns>
        public StatusInfo GetDeviceInfo()
        {
            // Unlike AppReqExtGetDeviceInfo, this method builds the request itself and saves the
            // answer into m_Configuration.DeviceInfo, which the DeviceInfo property then returns.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is compared with the literal _@_ANY_DEVICE_@_, and with that address
            // every application-side request is refused, here and in each AppReqExt method.
            // AddressInfo is read through the property, so each check works on a Clone().
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // m_AppReqManager is set only by InitDeviceCommunicationSetting, so this check makes
            // that method a precondition for every request.
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            AppReqExtGetDeviceInfo request = new AppReqExtGetDeviceInfo();
            // The request carries the FunctionVersion that InitDeviceCommunicationSetting stored;
            // the caller supplies no version to this method.
            request.FunctionVersion = m_Configuration.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo response = new AppResExtGetDeviceInfo();

            SDKTrace.Trace(request.XmlSerialize(), m_MFPLogInfo);
            
            try
            {
                // The manager fills response through the ref parameter, and the returned status
                // decides below whether that content is saved.
                StatusInfo status = m_AppReqManager.AppReqExtGetDeviceInfo(request, ref response);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                // Only a TotalStatus of exactly "1" causes the response to be traced and saved.
                // Any other status is returned unchanged, and the previously saved DeviceInfo, if
                // any, stays as it was.
                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                    //Save DeviceInfo
                    m_Configuration.DeviceInfo = new DeviceInfo();

                    // A new DeviceInfo has just replaced the old one, so no field survives from an
                    // earlier call. The AuthenticationDeviceList wrapper is always created; it
                    // holds the response's device list, or null when the response carries none.
                    m_Configuration.DeviceInfo.AuthenticationDeviceList = new IF.DeviceInfoNS.AuthenticationDeviceList();
                    m_Configuration.DeviceInfo.AuthenticationDeviceList.AuthenticationDevice = (response.AuthenticationDeviceList != null) ? response.AuthenticationDeviceList.AuthenticationDevice : null;

                    // The remaining sections are taken over from the response one by one.
                    // JobLogInformation is handled separately below.
                    m_Configuration.DeviceInfo.AuthenticationInformation = response.AuthenticationInformation;
                    m_Configuration.DeviceInfo.Capability = response.Capability;
                    m_Configuration.DeviceInfo.DeviceInformation = response.DeviceInformation;
                    m_Configuration.DeviceInfo.HDD = response.HDD;
                    m_Configuration.DeviceInfo.NetworkInformation = response.NetworkInformation;
                    m_Configuration.DeviceInfo.OpenAPIInformation = response.OpenAPIInformation;
                    m_Configuration.DeviceInfo.PanelInformation = response.PanelInformation;
                    m_Configuration.DeviceInfo.PrintFunctionInformation = response.PrintFunctionInformation;
                    m_Configuration.DeviceInfo.ScanFunctionInformation = response.ScanFunctionInformation;
                    m_Configuration.DeviceInfo.ScannerInformation = response.ScannerInformation;
                    m_Configuration.DeviceInfo.SupportFunction = response.SupportFunction;
                    m_Configuration.DeviceInfo.UserContact = response.UserContact;
                    m_Configuration.DeviceInfo.InputStringLimitation = response.InputStringLimitation;
                    
                    // JobLogInformation is rebuilt instead of taken over, and only Major and Minor
                    // of its LogVersion are kept. Other members of the response's
                    // JobLogInformation are not saved.
                    m_Configuration.DeviceInfo.JobLogInformation = new IF.DeviceInfoNS.JobLogInformation();

                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion = new IF.Common.LogVersionNS.LogVersion();
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Major = response.JobLogInformation.LogVersion.Major;
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Minor = response.JobLogInformation.LogVersion.Minor;
                }
                // The status is returned whether or not it is "1", so callers must check
                // TotalStatus themselves. The device data is read afterwards through the
                // DeviceInfo property.
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);               
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Confirm an application atuthentication.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            // Of the AppReqExt methods, only this one checks what inputData contains.
            // FunctionVersion and all four of its members must be non-null, and so must Item.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // inputData is traced before its members are checked, so a request that the checks
            // below reject still appears in the log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            if (inputData.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.FunctionVersion");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Major");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Minor");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Special");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData.Item == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData.Item");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // outputData is passed on by ref, so whatever the AppReqManager assigns reaches
                // the caller. It is traced only when TotalStatus is "1".
                StatusInfo status = m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                // The status is returned as received, with no further branch on its value.
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

        }

        /// <summary>
        /// Acquire the device information.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            // Unlike GetDeviceInfo, the caller supplies the request and receives the response.
            // Nothing is saved into m_Configuration.DeviceInfo, so the DeviceInfo property does
            // not change through this call.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Only inputData itself is checked for null here. Its members go to the AppReqManager
            // without any check in this method.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                StatusInfo status = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
                // The status is serialized before TotalStatus is examined, so every status the
                // manager returns is logged, whether or not it is "1".
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Change a screen.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            // Follows the same sequence as the other AppReqExt methods: refuse the any-device
            // address, require InitDeviceCommunicationSetting, require a non-null inputData, trace
            // it, call the manager, then trace the status and, on "1", the output.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The status is the manager's return value, so this method returns only after the
                // AppReqManager has produced it.
                StatusInfo status = m_AppReqManager.AppReqExtChangeScreen(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Close an application.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtCloseApplication(AppReqExtCloseApplication inputData, ref AppResExtCloseApplication outputData)
        {
            // The checks run in the same order as in AppReqExtChangeScreen. Because the address
            // check comes first, the any-device address with a null inputData raises the
            // invalid-operation error, not the null-argument one.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Exceptions from the manager are caught below and rethrown as SDK exceptions. A
                // TotalStatus other than "1" is not treated as an exception; it is returned
                // normally.
                StatusInfo status = m_AppReqManager.AppReqExtCloseApplication(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Register the acceptance state of JOB.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtSetJobReceiptState(AppReqExtSetJobReceiptState inputData, ref AppResExtSetJobReceiptState outputData)
        {
            // The any-device and initialisation checks again come before the argument check, and
            // the members of inputData are not checked here.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // outputData is read after the call, so the traced object is the one the manager
                // left in the ref variable, which need not be the one the caller passed in.
                StatusInfo status = m_AppReqManager.AppReqExtSetJobReceiptState(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Start the designated JOB.
        /// </summary>
        /// <param name="inputData">Input data</param>
        /// <param name="outputData">Output data</param>
        /// <returns>RsponseStatus</returns>
        public StatusInfo AppReqExtStartJob(AppReqExtStartJob inputData, ref AppResExtStartJob outputData)
        {
            // Same sequence again. The validated request is traced before the call, so the log
            // holds it even when the manager throws.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (inputData == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                StatusInfo status = m_AppReqManager.AppReqExtStartJob(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Send a Print forced implementation.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="fileStream">Print data</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node name</param>
        /// <param name="port">Port number</param>
        /// <param name="anyParameterList">4 bytes data array</param>
        /// <returns>Response result</returns>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Checks run in parameter order, and each logs before throwing. fileName, fileStream,
            // PJL and AppNode must be non-null, fileType may not be TYPE_UNCLEAR, and port must
            // lie in 0 through 65535. anyParameterList may be null or hold up to three entries.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.TYPE_UNCLEAR)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // A null anyParameterList is accepted and passed on as null. Lengths 0 to 3 pass, so
            // {1, 2, 3} is accepted while a four-element array such as {1, 2, 3, 4} throws.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // Both streams must support Length, because this trace reads it before anything is
                // sent. If Length throws, the catch below converts and rethrows that exception.
                // The \\ escapes put literal backslashes into the log text, not line breaks.
                SDKTrace.Trace(string.Format("fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}", fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);
                ResultStatus response = null;
                // The lock on the shared sender stops calls from different threads from using it
                // at the same time. The proxy overload below holds this same lock and relies on it
                // being reentrant.
                lock (m_RawWriter)
                {
                    response = m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                // The result is traced and returned whatever it says; the caller decides how to
                // act on a failed ResultStatus.
                SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                //No branch process based on a return value.
                return response;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Send a Print forced implementation through an HTTP proxy (none when proxyAddress is empty).
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // This overload does no checks or tracing of its own; the SendToRaw it calls validates
            // the arguments. The outer lock keeps setting the proxy and sending together, so no
            // other thread can send through the sender while this proxy is set. Monitor locks are
            // reentrant, so the inner lock does not block this thread.
            lock (m_RawWriter)
            {
                // A null or empty proxyAddress means a direct connection. Otherwise an HttpProxy
                // is built from the four proxy arguments: proxyAddress "" with any port leaves
                // Proxy null, while a non-empty address always builds one.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                try
                {
                    return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    // Proxy is reset in finally, also when the send throws, so later SendToRaw
                    // calls without proxy arguments do not pick up this proxy.
                    m_RawWriter.Proxy = null;
                }
            }
        }

        /// <summary>
        /// Send a Print forced implementation.
        /// </summary>
        /// <param name="fileStream">Print data</param>
        /// <param name="port">Port number</param>
        /// <returns>Response result</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // This short form sends the stream as given, with no file name, type, PJL or
            // application node. Only the stream and the port are checked.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                SDKTrace.Trace(string.Format("fileStream: {0}bytes\\port: {1}", fileStream.Length, port), m_MFPLogInfo);
                ResultStatus response = null;
                lock (m_RawWriter)
                {
                    // The send runs under the same lock as the other sends, so it cannot
                    // interleave with a proxy send in progress on another thread.
                    response = m_RawWriter.Send(fileStream, port);
                }
                SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                return response;

            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Get Print Data Stream.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="fileStream">Print data</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node name</param>
        /// <param name="anyParameterList">4 bytes data array</param>
        /// <returns>Print data</returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Same argument rules as the full SendToRaw, minus the port, since nothing is sent:
            // the raw sender only builds the PrintData, which is returned.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.TYPE_UNCLEAR)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // No request or result is traced here, unlike SendToRaw, so only the call line and any
            // failure reach the log.
            try
            {
                PrintData response = null;
                lock (m_RawWriter)
                {
                    response = m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
                }
                return response;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Create PJL Stream.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="PJL">PJL data</param>
        /// <param name="AppNode">Application node name</param>
        /// <param name="anyParameterList">4 bytes data array</param>
        /// <returns>PJL data</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // No print data stream is needed. The checks cover fileName, fileType, PJL, AppNode
            // and an anyParameterList of at most three entries.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.TYPE_UNCLEAR)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                PJLData response = null;
                // The lock is held even though nothing is sent, because the PJL is built by the
                // shared sender object that the send methods also lock.
                lock (m_RawWriter)
                {
                    response = m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
                }
                return response;
            }
            catch (Exception e)
            {
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// This method is totally fixed value. Needing it to PJL creation, Please get it by getter.
        /// </summary>
        public byte[] PJLFooter
        {
            // Returns the footer constant from PrintObjectSender. The value does not depend on
            // this instance, its address or any setting.
            get
            {
                return PrintObjectSender.PJL_FOOTER;
            }
        }

        /// <summary>
        /// When you send a Raw print, Please set a delay time. 
        /// Unit is milliseconds.
        /// </summary>
        public int SendToRawDelayTime
        {
            // The value is read and written straight through to the raw sender without taking its
            // lock. It is in milliseconds and is not range-checked here.
            get
            {
                return m_RawWriter.DelayTime;
            }
            set
            {
                m_RawWriter.DelayTime = value;
            }
        }

        
        /// <summary>
        /// Occurs at the time when a authenticate data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Every request handler follows one pattern: trace the request, then make sure
            // e.Response is non-null when the handler exits. With no subscriber, a subscriber that
            // leaves e.Response null, or an exception, e.Response becomes a NAck from
            // GetNackResultByApplicationError; otherwise the subscriber's response stays as set.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Inside the class, the event field reads as its delegate, which is null when
                // nobody has subscribed. This check decides between a NAck and forwarding the
                // request.
                if (EventAuthenticate == null)
                {
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                // Several subscribers run one after another with the same e, so the e.Response
                // left by the last one is what remains. An exception in one of them skips the rest
                // and leads to the catch below.
                EventAuthenticate(this, e);
                // A subscriber that returns without setting e.Response gets a NAck written in its
                // place.
                if (e.Response == null)
                {
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The application's exception is not rethrown. It is logged and replaced by a
                // NAck, so the DevReqManager that raised the event gets a response object back on
                // this path too.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on every path, including the early returns, and each path has set
                // e.Response, so the final trace always has an object to serialize.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when a get data request is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same pattern as OnEventAuthenticate, with DevResExtGetData as the response type and
            // GetData named in the NAck detail.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetData == null)
                {
                    e.Response = new DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                // Request and Response both live on the event args, so the public subscriber sees
                // the object the DevReqManager raised and answers by setting e.Response on it.
                EventGetData(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when a get screen data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same request pattern for GetScreen. The NAck detail names the event, so a logged
            // response shows which handler was missing or failed.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventGetScreen == null)
                {
                    e.Response = new DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                EventGetScreen(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when the report of connection is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect is handled as a request that needs a response, unlike Disconnect, which is a
            // report with nothing to answer.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventConnect == null)
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                EventConnect(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when the report of disconnect is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Report handlers differ from request handlers: e carries a Report, no response is
            // built, and a missing subscriber is not treated as an error. In every case a single
            // summary line is traced in finally.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            string logMsg = null;
            try
            {
                // With no subscriber the method returns early. A return inside try still runs
                // finally, so the not-registered message is traced.
                if (EventDisconnect == null)
                {
                    logMsg = "The response processing is not registered. ";
                    return;
                }
                EventDisconnect(this, e);
                // Reached only when every subscriber returned normally.
                logMsg = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // An exception from the subscriber is swallowed after its message, source and
                // throwing method are formatted into the log line. It is never passed back to the
                // DevReqManager.
                logMsg = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
                                       ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(logMsg, m_MFPLogInfo);
            }

            return;
        }

        /// <summary>
        /// Occurs at the time when the report of job status is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Same report pattern as OnEventDisconnect, here for job status reports.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            string logMsg = null;
            try
            {
                if (EventJobStatus == null)
                {
                    logMsg = "The response processing is not registered.";
                    return;
                }
                // An exception in one subscriber skips any remaining subscribers, but it never
                // leaves this method.
                EventJobStatus(this, e);
                logMsg = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                logMsg = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
                                       ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(logMsg, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when a set print limitation data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Same request pattern for SetPrintLimitation. e.Response ends up holding either the
            // subscriber's DevResExtSetPrintLimitation or a NAck.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventSetPrintLimitation == null)
                {
                    e.Response = new DevResExtSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: SetPrintLimitation Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                EventSetPrintLimitation(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: SetPrintLimitation Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when a start job data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // Same request pattern for StartJob, with DevResExtStartJob as the response type.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventStartJob == null)
                {
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: StartJob Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                // Every NAck built by these handlers carries the same fixed result and error code;
                // only the detail text after [Detail] differs between events and cases.
                EventStartJob(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: StartJob Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when a close screen data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // Same request pattern for CloseScreen, answered with DevResExtCloseScreen. It is
            // separate from the NotifyCloseScreen report below, which takes no answer.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventCloseScreen == null)
                {
                    e.Response = new DevResExtCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: CloseScreen Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                EventCloseScreen(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: CloseScreen Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        
        /// <summary>
        /// Occurs at the time when a confirm start job data is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // Same request pattern for ConfirmStartJob, answered with DevResExtConfirmStartJob or
            // a NAck.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (EventConfirmStartJob == null)
                {
                    e.Response = new DevResExtConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: ConfirmStartJob Event");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }
                EventConfirmStartJob(this, e);
                if (e.Response == null)
                {
                    e.Response = new DevResExtConfirmStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: ConfirmStartJob Event");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Occurs at the time when the report of notify close screen is received.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Args</param>
        protected void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Report pattern again: NotifyCloseScreen needs no response, so only the outcome of
            // the subscriber call is logged.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            string logMsg = null;
            try
            {
                if (EventNotifyCloseScreen == null)
                {
                    // A missing subscriber is only logged; the report still counts as handled, and
                    // nothing is thrown.
                    logMsg = "The response processing is not registered.";
                    return;
                }
                EventNotifyCloseScreen(this, e);
                logMsg = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                logMsg = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
                                       ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                SDKTrace.Trace(logMsg, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// This method generates object of NAck(Application Error) for error response to MFP device. 
        /// This method is used in each of event is occurred. 
        /// </summary>
        /// <param name="description">Detail of NAck(Application Error) message</param>
        /// <returns>Response Object of NAck</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // A fresh Result is built on every call, so no two responses share one. Every NAck
            // gets ResultInfo "2" and ErrorInfo.Code "1". The description is a fixed message
            // followed by the caller's detail.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // In these regular string literals \\ yields one backslash and \\\\ two, so the text
            // holds literal backslashes, not line breaks. For the detail "Internal
            // exception.\\:GetData Event", that text appears after [Detail] and a backslash.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Get Address info
        /// It does not become null because a constructor can be forced to input a value
        /// </summary>
        public AddressInfo AddressInfo
        {
            // Returns the result of Clone(), not the stored object. GetDeviceInfo and the
            // AppReqExt methods read the IP through this getter, so each of those reads makes a
            // clone.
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
        /// Get Common setting
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // Null until InitCommonLibrarySetting has stored a setting, and a Clone() of that
            // setting afterwards.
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
        /// Get Device communication Setting
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Null until InitDeviceCommunicationSetting first completes. When a later call of it
            // fails inside its try, this keeps returning the earlier setting.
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
        /// Get Device information
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            // Null until GetDeviceInfo has seen a TotalStatus of "1" at least once.
            // AppReqExtGetDeviceInfo never fills it.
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
        /// Whether listening is started or not.
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            // True only between a successful StartReceiveEventControl and a successful
            // StopReceiveEventControl. InitDeviceCommunicationSetting and Dispose both clear it by
            // calling Stop.
            get
            {
                return m_IsStartingReceiveEvent;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Dispose only stops event listening through StopReceiveEventControl. That method
            // returns at once when listening is not active, so a repeated Dispose call does
            // nothing further.
            StopReceiveEventControl();
        }

        /// <summary>
        /// Keeps the configuration parameter of this library.
        /// </summary>
        private Configuration m_Configuration;

        /// <summary>
        /// Allows you to perform synchronous communication at application timing.
        /// </summary>
        private AppReqManager m_AppReqManager;

        /// <summary>
        /// Allows you to perform event for occurance/communication.
        /// </summary>
        private DevReqManager m_DevReqManager;

        /// <summary>
        /// Log Information class
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// Whether event listening has already been started or not
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// Sender class for Print forced implementation
        /// </summary>
        private RawPrintObjectSender m_RawWriter;
    }
}
