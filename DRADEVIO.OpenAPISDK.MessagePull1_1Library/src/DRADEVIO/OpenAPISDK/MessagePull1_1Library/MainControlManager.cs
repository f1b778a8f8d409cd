namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Net.Security;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Http;

    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.ResultStatusNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.CommonLibrarySettingNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtAuthenticateNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtConnectNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtDeleteObjectNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetControlDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtGetScreenNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtSetPrintLimitationNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceInfoNS;
    using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AddressInfoNS;

    /// <summary>
    /// Class for controlling input and output
    /// </summary>
    public class MainControlManager:IDisposable
    {
        #region Events
        /// <summary>
        /// Authenticate event handler
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        /// <summary>
        /// GetControlData event handler
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData ;
        /// <summary>
        /// GetData event handler
        /// </summary>
        public event GetDataEventHandler EventGetData;
        /// <summary>
        /// GetScreen event handler
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;
        /// <summary>
        /// Connect event handler
        /// </summary>
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Disconnect event handler
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        /// <summary>
        /// GetApplicationConfiguration event handler
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        /// <summary>
        /// JobStatus event handler
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;
        /// <summary>
        /// DeleteObject event handler
        /// </summary>
        public event DeleteObjectEventHandler EventDeleteObject;
        /// <summary>
        /// SetPrintLimitation event handler
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        /// <summary>
        /// StartJob event handler
        /// </summary>
        public event StartJobEventHandler EventStartJob;
        #endregion Events
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        private MainControlManager()
        {
            // Both public constructors chain here, so m_Configuration exists before they fill in
            // AddressInfo and before any other member reads it.
            m_Configuration = new Configuration();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">MFP address</param>
        public MainControlManager(string ipAddress)
            : this ()
        {
            // No trace is written for this failure because the log context is only created later
            // by InitCommonLibrarySetting; the exception is simply thrown to the caller.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }

            // The raw sender is created from the bare address string here, independent of
            // InitCommonLibrarySetting. The SendToRaw family can therefore run right after
            // construction, but without a log context until InitCommonLibrarySetting assigns one
            // to the sender.
            m_RawWriter = new RawPrintObjectSender(ipAddress);

            //Make the setting value for communication
            m_Configuration.AddressInfo = new AddressInfo();
            // Only IPAddress is set on this fresh AddressInfo and every other field keeps its
            // default. The other constructor instead keeps the caller's whole object.
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="addressInfo">AddressInfo</param>
        public MainControlManager(AddressInfo addressInfo)
            : this()
        {
            // Both the object and its IPAddress must be non-null, because the raw sender here and
            // the log context in InitCommonLibrarySetting are both built from that address string.
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }

            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }

            // The caller's AddressInfo instance is stored by reference rather than cloned. Changes
            // the caller makes to it later are therefore seen by calls that read
            // m_Configuration.AddressInfo, such as StartReceiveEventControl and
            // InitDeviceCommunicationSetting. The raw sender keeps the address string it was given
            // here.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);

            //Make the setting value for communication
            m_Configuration.AddressInfo = addressInfo;
        }
        #endregion Constructors

        /// <summary>
        /// Parameter to be set to Initialize the SDK library
        /// </summary>
        /// <param name="commonLibrarySetting">CommonLibrarySetting</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // These argument checks throw without a fatal trace, because m_MFPLogInfo is only
            // created further down in this method.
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
            // OutputType must lie in 0 through 8 inclusive: 8 passes, while 9 or -1 throws.
            // MaxSize and the other LogInfo members are passed on to MFPLogInfo without checks.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            try
            {
                // The executing assembly's simple name is handed to MFPLogInfo together with the
                // device address stored by the constructor and the three log options from the
                // setting.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                AssemblyName assemblyName = executingAssembly.GetName();
                // Create the log information for logger
                m_MFPLogInfo = new MFPLogInfo(
                    this,
                    assemblyName.Name,
                    m_Configuration.AddressInfo.IPAddress,
                    commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize);

                //Trace information
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // This runs only after m_MFPLogInfo is assigned, so this trace and the one above
                // are written with the log context just created.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                //Pass the log information to the RawPrintObjectSender class.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;

                // The setting is stored last, so if an earlier step throws, the previous setting
                // stays in place, although m_MFPLogInfo may already have been replaced. Request
                // managers copy this value only when InitDeviceCommunicationSetting creates them,
                // so calling this method again later does not reach existing managers until
                // InitDeviceCommunicationSetting runs again.
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // Any exception inside the try, including one thrown by tracing or serialization,
                // is converted by SDKLibraryExceptionHelper, logged as fatal and thrown in place
                // of the original. The same wrap, log and rethrow pattern closes most public
                // methods below.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Parameter to be set to Initialize the communication process with the device
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each check names the full path of the missing member in its exception. Every part of
            // FunctionVersion must be present because GetDeviceInfo later copies this
            // FunctionVersion into its request without checking it again.
            if (deviceCommunicationSetting == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            
            //Trace information
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // A running listener is stopped first because the DevReqManager it belongs to is
            // replaced below. Stopping also detaches this object's OnEvent handlers, so the old
            // manager no longer raises requests into this object.
            if (m_IsStartingReceiveEvent == true)
            {
                this.StopReceiveEventControl();
            }

            try
            {
                // The new AppReqManager targets the stored address. If InitCommonLibrarySetting
                // has not been called, m_Configuration.CommonLibrarySetting is still null and that
                // null is what both managers receive.
                m_AppReqManager = new AppReqManager(m_Configuration.AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                // The caller's setting object is shared by reference with both managers and, at
                // the end of this method, with m_Configuration, so all three see the same
                // instance.
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                this.StopReceiveEventControl();

                // The new DevReqManager has none of this object's handlers attached, so after
                // reinitialization StartReceiveEventControl must be called again to resume
                // listening.
                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            }
            catch (Exception ex)
            {
                // If either manager's construction throws, m_Configuration keeps the previous
                // DeviceCommunicationSetting, but m_AppReqManager may already point to the new
                // instance.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // The setting is stored only after both managers exist; StartReceiveEventControl and
            // GetDeviceInfo read it from here instead of from the managers.
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// Start the event listening processing
        /// </summary>
        /// <param name="isCreateCache">Cache database creation mode(true：creation)</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Check the status whether the event listening has already been started.
            if (m_IsStartingReceiveEvent == true)
            {
                // Starting twice is refused so that the same handlers are never added twice to one
                // DevReqManager. A double subscription would invoke each OnEvent method, and so
                // the application's handler, twice per device request.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("Event listening has already been started. ");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;

            }

            //Check the initialization processing
            if (m_DevReqManager == null)
            {
                // m_DevReqManager is assigned only by InitDeviceCommunicationSetting, so a null
                // here means that method has not reached its manager step.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            //Check the DeviceCommunicationSetting value
            if (m_Configuration.DeviceCommunicationSetting == null)
            {
                // This is checked separately from the manager because the setting is stored after
                // the managers are created, so a failed initialization can leave a manager without
                // a stored setting.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
            {
                // The receive settings are checked here and not in InitDeviceCommunicationSetting,
                // so an application that only sends AppReq requests may leave ReceiveSetting null.
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // The port must be in 0 through 65535 inclusive, the range of a TCP port number: 65535
            // passes, while 65536 or -1 throws with a hint to fix the setting and initialize
            // again.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0
                || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException(
                    "DeviceCommunicationSetting.ReceiveSetting.Port",
                    "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // With SSL on, a certificate path must be given and a file must exist at that path at
            // this moment. The file's content is not examined here.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl == true)
            {
                if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
                {
                    SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
                    SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                    throw sdkEx;
                }
                if (System.IO.File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath) == false)
                {
                    // The missing path is passed to the exception along with the message, so the
                    // fatal trace and the caller both see which file was not found.
                    SDKLibraryFileNotFoundException sdkEx = new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                    throw sdkEx;
                }
            }
            try
            {
                // When requested, CreateCache runs before listening starts. If it throws,
                // listening is never started, no handlers are attached and the flag stays false.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }

                // Start the event receiving
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);

                // Register the event for DevReqManager
                m_DevReqManager.EventAuthenticate += new AuthenticateEventHandler(this.OnEventAuthenticate);
                // Together with the Authenticate line above, all eleven DevReqManager events are
                // routed here to their OnEvent methods, and StopReceiveEventControl removes the
                // same eleven. A new device event has to be added in both places and declared as a
                // public event above.
                m_DevReqManager.EventGetControlData += new GetControlDataEventHandler(this.OnEventGetControlData);
                m_DevReqManager.EventGetData += new GetDataEventHandler(this.OnEventGetData);
                m_DevReqManager.EventGetScreen += new GetScreenEventHandler(this.OnEventGetScreen);
                m_DevReqManager.EventConnect += new ConnectEventHandler(this.OnEventConnect);
                m_DevReqManager.EventDisconnect += new DisconnectEventHandler(this.OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus += new JobStatusEventHandler(this.OnEventJobStatus);
                m_DevReqManager.EventDeleteObject += new DeleteObjectEventHandler(this.OnEventDeleteObject);
                m_DevReqManager.EventSetPrintLimitation += new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob += new StartJobEventHandler(this.OnEventStartJob);

                // Change the event listening status
                m_IsStartingReceiveEvent = true;


            }
            catch (Exception ex)
            {
                // The listening flag is set only after the start call and every subscription
                // succeed. On an exception it stays false, so StopReceiveEventControl and
                // IsStartingReceiveEvent treat the listener as not started.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Start the event listening processing
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Called the StartReceiveEventControl (not created the cache)
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop the event listening processing
        /// </summary>
        public void StopReceiveEventControl()
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stopping tolerates every state: when nothing is running, or the manager or receive
            // setting is absent, it returns quietly after the trace. This lets Dispose and
            // InitDeviceCommunicationSetting call it unconditionally.
            if (m_IsStartingReceiveEvent == false)
            {
                //Do not process following if the event is not already been started.
                return;
            }

            //Check the DeviceCommunicationSetting value
            if (m_DevReqManager == null)
            {
                return;
            }
            // The stored setting is only checked for presence here; the stop call itself receives
            // the address, not the setting.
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
                // Stop the event receiving
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);

                // Remove the event for DevReqManager
                m_DevReqManager.EventAuthenticate -= new AuthenticateEventHandler(this.OnEventAuthenticate);
                // Each -= builds a new delegate for the same method and target. Delegate equality
                // compares exactly those two, so these lines remove the handlers that
                // StartReceiveEventControl added.
                m_DevReqManager.EventGetControlData -= new GetControlDataEventHandler(this.OnEventGetControlData);
                m_DevReqManager.EventGetData -= new GetDataEventHandler(this.OnEventGetData);
                m_DevReqManager.EventGetScreen -= new GetScreenEventHandler(this.OnEventGetScreen);
                m_DevReqManager.EventConnect -= new ConnectEventHandler(this.OnEventConnect);
                m_DevReqManager.EventDisconnect -= new DisconnectEventHandler(this.OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus -= new JobStatusEventHandler(this.OnEventJobStatus);
                m_DevReqManager.EventDeleteObject -= new DeleteObjectEventHandler(this.OnEventDeleteObject);
                m_DevReqManager.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob -= new StartJobEventHandler(this.OnEventStartJob);
            }
            catch (Exception ex)
            {
                // If stopping or removal throws, the flag below is not cleared, so
                // IsStartingReceiveEvent stays true and a later StartReceiveEventControl is
                // refused until a stop succeeds.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // The flag is cleared only after the stop and all eleven removals succeed.
            m_IsStartingReceiveEvent = false;
        }
        #region Function(AppReq)
        /// <summary>
        /// Process of GetDeviceInfo function
        /// </summary>
        /// <returns>StatusInfo information. If the value of TotalStatus is "1", it finished normally.</returns>
        public StatusInfo GetDeviceInfo()
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The address is read through the AddressInfo property, so the value compared is that
            // of the Clone result. When it equals the marker text checked here, the method refuses
            // to run, as the exception message states.
            if (this.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_") == true)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // m_AppReqManager is null until InitDeviceCommunicationSetting has created it, so
            // AppReq requests cannot run right after construction, while the SendToRaw methods
            // can.
            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // Unlike AppReqExtGetDeviceInfo, this request is built internally and carries only the
            // FunctionVersion stored by InitDeviceCommunicationSetting. The response object is
            // preallocated and filled through the ref argument.
            AppReqExtGetDeviceInfo inputData = new AppReqExtGetDeviceInfo();
            inputData.FunctionVersion = m_Configuration.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo outputData = new AppResExtGetDeviceInfo();

            //Trace information
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            StatusInfo statusInfo;
            try
            {
                //Process of GetDeviceInfo function
                statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);

                //Trace information
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Success is the string "1", as the doc comment says. Any other TotalStatus leaves
                // the stored DeviceInfo untouched, so the DeviceInfo property keeps returning the
                // result of the last successful call, or null if none has succeeded.
                if (statusInfo.TotalStatus == "1")
                {
                    //Trace information
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);

                    // A new DeviceInfo replaces the old one as a whole rather than merging into
                    // it, so a section missing from this response is not carried over from an
                    // earlier one.
                    m_Configuration.DeviceInfo = new DeviceInfo();
                    m_Configuration.DeviceInfo.AuthenticationDeviceList = new AuthenticationDeviceList();
                    // If the response has no AuthenticationDeviceList, the device array is left
                    // null and the remaining fields are still filled in.
                    m_Configuration.DeviceInfo.AuthenticationDeviceList.AuthenticationDevice = (outputData.AuthenticationDeviceList != null) ? outputData.AuthenticationDeviceList.AuthenticationDevice : null;
                    // The remaining sections are copied by reference from the response without
                    // null checks, so a section missing in the response becomes null in the stored
                    // DeviceInfo.
                    m_Configuration.DeviceInfo.AuthenticationInformation = outputData.AuthenticationInformation;
                    m_Configuration.DeviceInfo.Capability = outputData.Capability;
                    m_Configuration.DeviceInfo.DeviceInformation = outputData.DeviceInformation;
                    m_Configuration.DeviceInfo.HDD = outputData.HDD;
                    m_Configuration.DeviceInfo.NetworkInformation = outputData.NetworkInformation;
                    m_Configuration.DeviceInfo.OpenAPIInformation = outputData.OpenAPIInformation;
                    m_Configuration.DeviceInfo.PanelInformation = outputData.PanelInformation;
                    m_Configuration.DeviceInfo.PrintFunctionInformation = outputData.PrintFunctionInformation;
                    m_Configuration.DeviceInfo.ScanFunctionInformation = outputData.ScanFunctionInformation;
                    m_Configuration.DeviceInfo.ScannerInformation = outputData.ScannerInformation;
                    m_Configuration.DeviceInfo.SupportFunction = outputData.SupportFunction;
                    m_Configuration.DeviceInfo.UserContact = outputData.UserContact;
                }

                // The status is returned whatever TotalStatus holds. Only an exception inside the
                // try becomes an SDK exception.
                return statusInfo;
            }
            catch (Exception ex)
            {
                // An exception here also skips the DeviceInfo update above, so a failed call never
                // leaves a half-filled DeviceInfo in m_Configuration.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Process of Confirmation function
        /// </summary>
        /// <param name="inputData">AppReqExtConfirm parameter</param>
        /// <param name="outputData">AppResExtConfirm parameter</param>
        /// <returns>StatusInfo information. If the value of TotalStatus is "1", it finished normally.</returns>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // These are the same marker and initialization checks as in GetDeviceInfo. They run
            // before the input is examined, so a missing initialization is reported even when
            // inputData is null.
            if (this.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_") == true)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            #region InputParameter Check
            // The input is traced only after this null check, so the XmlSerialize call below
            // always has an object to work on.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            //Trace information
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // FunctionVersion is checked on the input itself and not taken from the stored
            // setting, so the caller chooses the version sent with each Confirm request.
            if (inputData.FunctionVersion == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.FunctionVersion");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (inputData.FunctionVersion.ApplicationType == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (inputData.FunctionVersion.Major == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Major");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (inputData.FunctionVersion.Minor == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Minor");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (inputData.FunctionVersion.Special == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.FunctionVersion.Special");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // Item must be non-null; its type and content are not examined here but passed to
            // AppReqManager unchanged.
            if (inputData.Item == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData.Item");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            #endregion

            StatusInfo statusInfo;
            try
            {
                //Process of Confirm function
                statusInfo = m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);

                //Trace information
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // outputData is traced only when TotalStatus is "1"; on any other status it still
                // reaches the caller through the ref parameter, untraced.
                if (statusInfo.TotalStatus == "1")
                {
                    //Trace information
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                // After an exception the caller's outputData may already have been changed by
                // AppReqManager before the SDK exception is thrown.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Process of GetDeviceInfo function
        /// </summary>
        /// <param name="inputData">AppReqExtGetDeviceInfo parameter</param>
        /// <param name="outputData">AppResExtGetDeviceInfo parameter</param>
        /// <returns>StatusInfo information. If the value of TotalStatus is "1", it finished normally.</returns>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This method shares its guards with AppReqExtConfirm, but only inputData itself is
            // required. Its FunctionVersion is passed to AppReqManager as the caller set it.
            if (this.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_") == true)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            if (m_AppReqManager == null)
            {
                SDKLibraryInvalidOperationException sdkEx = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            #region InputParameter Check
            // Only the presence of the request object is checked here, so an incomplete request is
            // left for AppReqManager to handle.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            //Trace information
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            #endregion
            StatusInfo statusInfo;
            // Unlike GetDeviceInfo, a successful status here does not refresh the stored
            // DeviceInfo; the result reaches only the caller's outputData.
            try
            {
                //Process of GetDeviceInfo function
                statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);

                //Trace information
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                //Business Check of StatusInfo
                if (statusInfo.TotalStatus == "1")
                {
                    //Trace information
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                return statusInfo;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion Function(AppReq)
        #region Function(PrintObjectSender)
        /// <summary>
        /// Process of SendToRaw function
        /// </summary>
        /// <param name="fileName">The name of the file for transfer.</param>
        /// <param name="fileType">File type.</param>
        /// <param name="fileStream">File.</param>
        /// <param name="PJL">Stream of PJL data.</param>
        /// <param name="AppNode">Name of the application node that requests the processing.</param>
        /// <param name="port">Port number.</param>
        /// <returns>Result status of the transfer. An exception occurs in an abnormal conclusion.</returns>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The argument checks run before the try, so their exceptions are thrown and logged
            // directly without passing through SDKLibraryExceptionHelper. PrintFileTypes.NONE
            // counts as out of range.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (fileType == PrintFileTypes.NONE)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // The PJL stream must be given even when the caller has no PJL of its own; an empty
            // stream satisfies this check.
            if (PJL == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            // The target port must be in 0 through 65535 inclusive; this port is independent of
            // the receive port set in DeviceCommunicationSetting.
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            ResultStatus retVal = null;
            try
            {
                // The {n} slots are filled in order, and "\\" in each literal is one backslash
                // character that separates the fields in the trace text. For example, a 2048-byte
                // file sent to port 9100 ends the text with "fileStream: 2048bytes\PJL:
                // ...\AppNode: ...\port: 9100".
                string msg = "fileName: {0}\\" +
                     "fileType: {1}\\" +
                     "fileStream: {2}bytes\\" +
                     "PJL: {3}bytes\\" +
                     "AppNode: {4}\\" +
                     "port: {5}";
                // Reading Length needs streams that support it. A stream that does not support it
                // raises NotSupportedException here, which the catch below converts before
                // anything is sent.
                SDKTrace.Trace(String.Format(msg,
                     fileName,
                     fileType,
                     fileStream.Length,
                     PJL.Length,
                     AppNode,
                     port).ToString(), m_MFPLogInfo);

                retVal = null;
                // The lock on m_RawWriter serializes sends from several threads on the same
                // manager. It also lets the proxy overload keep its proxy set for exactly one
                // send; the lock is reentrant for the thread that already holds it.
                lock (m_RawWriter)
                {
                    retVal = m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port);
                }
                // The result is traced after the lock is released, so writing the log does not
                // hold up another thread's send.
                SDKTrace.Trace(retVal.XmlSerialize(), m_MFPLogInfo);

                // The doc comment says failures surface as exceptions, so the status object is
                // returned as Send produced it without being checked here.
                return retVal;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Process of SendToRaw function through an HTTP proxy (none when proxyAddress is empty)
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // The lock is held across the inner SendToRaw call. Monitor locks are reentrant, so
            // the inner lock on the same object succeeds on this thread while other threads wait,
            // which keeps this proxy from being used by their sends.
            lock (m_RawWriter)
            {
                // A null or empty proxyAddress clears the proxy, so the send goes without one.
                // Otherwise an HttpProxy is built from the four proxy arguments, which are not
                // checked here.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // All argument checks, tracing and exception conversion happen in the inner
                // overload. An exception from building HttpProxy above is outside this try and
                // reaches the caller unconverted and untraced.
                try
                {
                    return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port);
                }
                finally
                {
                    // Resetting in finally means the sender carries no proxy afterwards even if
                    // the send failed, so the next caller sends directly unless it sets a proxy
                    // again.
                    m_RawWriter.Proxy = null;
                }
            }
        }

        /// <summary>
        /// Process of SendToRaw function
        /// </summary>
        /// <param name="fileStream">Data stream of print data. </param>
        /// <param name="port">Port number.</param>
        /// <returns>Result status of the transfer. An exception occurs in an abnormal conclusion.</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This overload sends the caller's stream as it is, with no file name, type, PJL or
            // node, so only the stream and the port are checked.
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            ResultStatus retVal = null;
            try
            {
                // The same backslash-separated format as the longer overload, here with only the
                // stream length and port; for a stream without Length support the exception is
                // raised here, inside the try.
                SDKTrace.Trace(String.Format("fileStream: {0}bytes\\" +
                    "port: {1}",
                    fileStream.Length, port).ToString(), m_MFPLogInfo);
                retVal = null;
                lock (m_RawWriter)
                {
                    // The same lock as the other sends, so this raw send cannot interleave with a
                    // send that has a proxy set or with PJL and print-data building.
                    retVal = m_RawWriter.Send(fileStream, port);
                }
                SDKTrace.Trace(retVal.XmlSerialize(), m_MFPLogInfo);

                return retVal;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Process of GetPrintDataStream function
        /// </summary>
        /// <param name="fileName">The name of the file for transfer.</param>
        /// <param name="fileType">File type.</param>
        /// <param name="fileStream">File.</param>
        /// <param name="PJL">Stream of PJL data.</param>
        /// <param name="AppNode">Name of the application node that requests the processing.</param>
        /// <returns>Data stream created.</returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // These are the same checks as in SendToRaw minus the port, because this method only
            // builds the combined print data and sends nothing.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (fileType == PrintFileTypes.NONE)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            // Returning from inside the lock releases it on the way out. Unlike SendToRaw results,
            // the returned PrintData is not traced.
            try
            {
                //Process of GetPrintData function
                lock (m_RawWriter)
                {
                    return m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode);
                }
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Process of CreatePJLStream function
        /// </summary>
        /// <param name="fileName">The name of the file for transfer.</param>
        /// <param name="fileType">File type.</param>
        /// <param name="PJL">Stream of PJL data.</param>
        /// <param name="AppNode">Name of the application node that requests the processing.</param>
        /// <returns>Data stream created.</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // No data stream is involved in building PJL, so only the name, type, PJL stream and
            // node are checked.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (fileType == PrintFileTypes.NONE)
            {
                SDKLibraryArgumentOutOfRangeException sdkEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException sdkEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

            try
            {
                //Process of CreatePJLStream function
                lock (m_RawWriter)
                {
                    // This runs under the same lock as sends and GetPrintData, so PJL building
                    // never overlaps with other work on m_RawWriter.
                    return m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode);
                }
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion Function(PrintObjectSender)

        #region EventReceiver
        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The device's request is written to the trace before the application sees it, so the
            // log shows what arrived even if the handler later fails.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Every path below leaves e.Response set before the method returns normally, so
            // DevReqManager always has a response to answer with; the finally traces whichever
            // response was chosen.
            try
            {
                // With no subscriber, a NACK response built by GetNackResultByApplicationError is
                // put in e.Response, so the device still gets a reply.
                if (EventAuthenticate == null)
                {
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of Authenticate event
                this.EventAuthenticate(this, e);

                //Check response data for setting
                if (e.Response == null)
                {
                    // A handler that runs but leaves e.Response null is treated like a missing
                    // handler, with a different description so the log and the text sent back show
                    // which case occurred.
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                //Set a error information
                e.Response = new DevResExtAuthenticate();
                // An exception from the handler is not passed back to DevReqManager. It is
                // replaced by a NACK response, and only its message is logged as fatal; the return
                // still lets the finally trace the substituted response.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Works like OnEventAuthenticate: the request is traced first and the response is
            // traced last by the finally.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // No subscriber, an empty response or a handler exception each yield a
                // DevResExtGetControlData whose Result comes from GetNackResultByApplicationError.
                if (EventGetControlData == null)
                {
                    e.Response = new DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetControlData Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of GetControlData event
                this.EventGetControlData(this, e);

                //Check response data for setting
                if (e.Response == null)
                {
                    // The handler is free to assign e.Response; only a null left behind is
                    // replaced here.
                    e.Response = new DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetControlData Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                //Set a error information
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // This handler follows the same pattern for GetData requests: request trace, handler
            // call, NACK on a missing handler, empty response or exception, and a response trace.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Only the presence of at least one subscriber is checked. With several
                // subscribers, the delegate runs them in order and the last one to set e.Response
                // decides the reply.
                if (EventGetData == null)
                {
                    e.Response = new DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of GetData event
                this.EventGetData(this, e);

                //Check response data for setting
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
                //Set a error information
                e.Response = new DevResExtGetData();
                // The description names the GetData event, which lets the text appended after
                // "[Detail]" tell apart failures of different events.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // GetScreen requests follow the same path, with the request traced before any handler
            // runs.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The fallback response type is DevResExtGetScreen, so DevReqManager receives the
                // response type that matches this request even when the application fails.
                if (EventGetScreen == null)
                {
                    e.Response = new DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of GetScreen event
                this.EventGetScreen(this, e);

                //Check response data for setting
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
                //Set a error information
                e.Response = new DevResExtGetScreen();
                // As in the other handlers, the exception message goes only to the fatal trace;
                // the device sees only the fixed application-error text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Connect requests use the same request and response contract, handled synchronously
            // on the thread that DevReqManager raises the event on.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Without a Connect subscriber, a NACK is returned rather than a bare acceptance,
                // so the device is told the application failed.
                if (EventConnect == null)
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of Connect event
                this.EventConnect(this, e);

                //Check response data for setting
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
                //Set a error information
                e.Response = new DevResExtConnect();
                // The substituted response replaces anything the handler may have assigned before
                // it threw.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Trace information
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            // Disconnect carries a report and no response object, so this handler only records an
            // outcome message, kept in traceMsg and written by the finally on every path.
            string traceMsg = null;
            try
            {
                if (EventDisconnect == null)
                {
                    // With no subscriber the report is dropped after this message is traced;
                    // nothing is sent back.
                    traceMsg = "The response processing is not registered. ";
                    return;
                }

                //Process of disconnect event
                this.EventDisconnect(this, e);

                // This message is set only after the handler returns, so an exception from the
                // handler leaves it for the catch below to replace.
                traceMsg = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // The exception is absorbed and summarized: its message, its source, and the
                // declaring type and name of the method that threw, joined with literal
                // backslashes, as one trace line.
                traceMsg = String.Format("Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
                // Returning from the catch still runs the finally, which traces the summary built
                // above.
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(traceMsg, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // GetApplicationConfiguration requests go through the same checks and fallbacks as the
            // other request handlers.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // A missing subscriber gives a DevResExtGetApplicationConfiguration carrying only
                // the NACK Result, with its other members left at their defaults.
                if (EventGetApplicationConfiguration == null)
                {
                    e.Response = new DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetApplicationConfiguration Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of GetApplicationConfiguration event
                this.EventGetApplicationConfiguration(this, e);

                //Check response data for setting
                if (e.Response == null)
                {
                    e.Response = new DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetApplicationConfiguration Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                //Set a error information		
                e.Response = new DevResExtGetApplicationConfiguration();
                // The handler exception becomes the same fixed application-error result, named for
                // this event in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Trace information
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            // JobStatus is a report like Disconnect: there is no response to fill, so only the
            // outcome message in traceMsg is traced in the finally.
            string traceMsg = null;
            try
            {
                if (EventJobStatus == null)
                {
                    // With no subscriber, job status reports are traced and then discarded.
                    traceMsg = "The response processing is not registered.";
                    return;
                }

                //Process of Jobstatus event
                this.EventJobStatus(this, e);

                traceMsg = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // The same exception summary as in OnEventDisconnect; the exception does not reach
                // DevReqManager.
                traceMsg = String.Format("Application exception occurred:\\"
                    + "Message: {0}\\" +
                     "Source : {1}\\" +
                     "Type   : {2}\\" +
                     "Name   : {3}",
                     ex.Message,
                     ex.Source,
                     ex.TargetSite.DeclaringType.FullName,
                     ex.TargetSite.Name);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(traceMsg, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // DeleteObject requests follow the request and response pattern, with the response
            // always set before returning.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // A missing handler yields a DevResExtDeleteObject with a NACK Result, so the
                // device is told the application failed.
                if (EventDeleteObject == null)
                {
                    e.Response = new DevResExtDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: DeleteObject Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of DeleteObject event
                this.EventDeleteObject(this, e);

                //Check response data for setting
                if (e.Response == null)
                {
                    e.Response = new DevResExtDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: DeleteObject Event");

                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                //Set a error information
                e.Response = new DevResExtDeleteObject();
                // Handler exceptions are replaced by the NACK result, and the message is logged as
                // fatal.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // SetPrintLimitation requests follow the same request and response pattern as the
            // other device requests.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Without a subscriber, a DevResExtSetPrintLimitation with a NACK Result answers
                // the device.
                if (EventSetPrintLimitation == null)
                {
                    e.Response = new DevResExtSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: SetPrintLimitation Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of SetPrintLimitation event
                this.EventSetPrintLimitation(this, e);

                //Check response data for setting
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
                //Set a error information
                e.Response = new DevResExtSetPrintLimitation();
                // The exception text is not copied into the response; only the fixed detail naming
                // this event is.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event occurring method
        /// </summary>
        /// <param name="sender">Sned object</param>
        /// <param name="e">Send event information</param>
        protected void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            //Trace information
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // StartJob requests follow the same pattern, with the request traced before the
            // application handler sees it.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // A missing StartJob subscriber yields a DevResExtStartJob carrying the NACK
                // Result.
                if (EventStartJob == null)
                {
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: StartJob Event");

                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //Process of StartJob event
                this.EventStartJob(this, e);

                //Check response data for setting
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
                //Set a error information
                e.Response = new DevResExtStartJob();
                // As in every request handler, the response is replaced so DevReqManager never
                // gets an exception back from this method.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                //Trace information
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion EventReceiver
        /// <summary>
        /// Set a values by the response NG and return
        /// </summary>
        /// <param name="description">error infomation place of description</param>
        /// <returns>Set a values by the response NG</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Builds the fixed failure result used by every request handler above; ResultInfo and
            // ErrorInfo.Code are always the string values written here, and only the description
            // changes.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The description is fixed text, then "[Detail]", then the caller's text. "\\\\" in a
            // literal is two backslash characters and "\\" is one, kept as they are. For example,
            // "Internal exception.\\:GetData Event" ends the result with "[Detail]\Internal
            // exception.\:GetData Event".
            result.ErrorInfo.Description = "Application Error\\\\" +
                "Please try again later,\\or contact a system administrator.\\\\" +
                "[Detail]\\" +
                description;
            return result;
        }
        #region Properties
        /// <summary>
        /// Get  a communication setting value
        /// </summary>
        public AddressInfo AddressInfo { get { return (m_Configuration.AddressInfo != null) ? m_Configuration.AddressInfo.Clone() : null; } }
        /// <summary>
        /// Get  the value of a setting for SDK library
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting { get { return (m_Configuration.CommonLibrarySetting != null) ? m_Configuration.CommonLibrarySetting.Clone() : null; } }
        /// <summary>
        /// Get  the Setting value of the communication process
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting { get { return (m_Configuration.DeviceCommunicationSetting != null) ? m_Configuration.DeviceCommunicationSetting.Clone() : null; } }
        /// <summary>
        /// Get  the device information
        /// </summary>
        public DeviceInfo DeviceInfo { get { return (m_Configuration.DeviceInfo != null) ? m_Configuration.DeviceInfo.Clone() : null; } }
        /// <summary>
        /// Get  the event listening status
        /// </summary>
        public bool IsStartingReceiveEvent { get { return m_IsStartingReceiveEvent; } }
        /// <summary>
        /// Get the PJL Footer
        /// </summary>
        public byte[] PJLFooter { get { return DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS.PrintObjectSender.PJL_FOOTER; } }

        /// <summary>
        /// Get and Set of Delay time for SendToRaw process
        /// </summary>
        public int SendToRawDelayTime
        {
            // The delay lives in the raw sender, not in m_Configuration, and is read and written
            // here without the lock that the send methods take.
            get { return m_RawWriter.DelayTime; }
            // The value is passed through without a range check, so any int, negative ones
            // included, reaches RawPrintObjectSender as given.
            set { m_RawWriter.DelayTime = value; }
        }
        #endregion Properties

        #region Dispose Method
        /// <summary>
        /// Implementations of the IDisposable class
        /// </summary>
        public void Dispose()
        {
            //Stop the event listening processing
            StopReceiveEventControl();
        }
        #endregion
        #region Fields
        /// <summary>
        /// Command sending class ApplicationRequest
        /// </summary>
        private AppReqManager m_AppReqManager;
        /// <summary>
        /// Command sending class DeviceRequest
        /// </summary>
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Setup value of the communication
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Information for Log
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Event listening status
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        /// <summary>
        /// Raw send class
        /// </summary>
        private RawPrintObjectSender m_RawWriter;
        #endregion Fields
    }
}
