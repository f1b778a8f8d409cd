using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_0Library;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// The main control class for SDKSequencePullLibrary.dll.
    /// This class controls Devices communication.
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Private Constant

        private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";
        private const string ALREADY_LISTENING_START = "Event listening has already been started. ";
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";
        private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
        private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";
        private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
        private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE = "When ANY_DEVICE is specified, this method cannot be used.";
        private const string ACCEPT_REPORT_NORMALLY = "Apllication accepted the device report normally.";

        #endregion

        #region Public Event

        /// <summary>  
        /// This event is fired when MFP notifies Authentication operation to attached function.  
        /// </summary>  
        public event AuthenticateEventHandler EventAuthenticate;

        /// <summary>  
        /// This event is fired when MFP notifies GetScreen operation to attached function.  
        /// </summary>  
        public event GetScreenEventHandler EventGetScreen;

        /// <summary>  
        /// This event is fired when MFP notifies GetData operation to attached function.  
        /// </summary>  
        public event GetDataEventHandler EventGetData;

        /// <summary>  
        /// This event is fired when MFP notifies GetControlData operation to attached function.  
        /// </summary>  
        public event GetControlDataEventHandler EventGetControlData;

        /// <summary>  
        /// This event is fired when MFP notifies Connect operation to attached function.  
        /// </summary>  
        public event ConnectEventHandler EventConnect;

        /// <summary>  
        /// This event is fired when MFP notifies Disconnect operation to attached function.  
        /// </summary>  
        public event DisconnectEventHandler EventDisconnect;

        /// <summary>  
        /// This event is fired when MFP notifies GetApplicationConfiguration operation to attached function.  
        /// </summary>  
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;

        /// <summary>  
        /// This event is fired when MFP notifies JobStatus operation to attached function.  
        /// </summary>  
        public event JobStatusEventHandler EventJobStatus;

        /// <summary>  
        /// This event is fired when MFP notifies DeleteObject operation to attached function.  
        /// </summary>  
        public event DeleteObjectEventHandler EventDeleteObject;

        /// <summary>  
        /// This event is fired when MFP notifies SetPrintLimitation operation to attached function.  
        /// </summary>  
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;

        /// <summary>  
        /// This event is fired when MFP notifies StartJob operation to attached function.  
        /// </summary>  
        public event StartJobEventHandler EventStartJob;

        /// <summary>  
        /// This event is fired when MFP notifies NotifyCustomData operation to attached function.  
        /// </summary>  
        public event NotifyCustomDataEventHandler EventNotifyCustomData;

        /// <summary>  
        /// This event is fired when MFP notifies NotifyCloseScreen operation to attached function.  
        /// </summary>  
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>  
        /// This event is fired when MFP notifies CloseScreen operation to attached function.  
        /// </summary>  
        public event CloseScreenEventHandler EventCloseScreen;

        /// <summary>  
        /// This event is fired when MFP notifies ConfirmStartJob operation to attached function.  
        /// </summary>  
        public event ConfirmStartJobEventHandler EventConfirmStartJob;

        /// <summary>  
        /// This event is fired when MFP notifies NotifyScreenData operation to attached function.  
        /// </summary>  
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion

        #region Private Field

        private Configuration m_Configuration;

        private SequenceManager m_SequenceManager;

        private DevReqManagerCollection m_DevReqManagerCollection;

        private FunctionVersionManager m_FunctionVersionManager;

        private SessionManager m_SessionManager;

        private JobManager m_JobManager;

        private Dictionary<string, JobManager> m_JobManagers;

        private MessagePull1_0Library.MainControlManager m_MessagePullMain1_0;
        private MessagePull1_1Library.MainControlManager m_MessagePullMain1_1;
        private MessagePull2_0Library.MainControlManager m_MessagePullMain2_0;
        private MessagePull2_1Library.MainControlManager m_MessagePullMain2_1;
        private MessagePull2_5Library.MainControlManager m_MessagePullMain2_5;
        private MessagePull3_5Library.MainControlManager m_MessagePullMain3_5;
        private MessagePull3_6Library.MainControlManager m_MessagePullMain3_6;
        private MessagePull4_0Library.MainControlManager m_MessagePullMain4_0;
        private MessagePull4_5Library.MainControlManager m_MessagePullMain4_5;
        private MessagePull4_6Library.MainControlManager m_MessagePullMain4_6;
        private MessagePull4_7Library.MainControlManager m_MessagePullMain4_7;
        private MessagePull4_8Library.MainControlManager m_MessagePullMain4_8;
        private MessagePull4_9Library.MainControlManager m_MessagePullMain4_9;
        private MessagePull4_10Library.MainControlManager m_MessagePullMain4_10;
        private MessagePull4_12Library.MainControlManager m_MessagePullMain4_12;
        private MessagePull4_13Library.MainControlManager m_MessagePullMain4_13;

        private MessagePullBrowser1_0Library.MainControlManager m_MessagePullBrowserMain1_0;
        private MessagePullBrowser1_1Library.MainControlManager m_MessagePullBrowserMain1_1;
        private MessagePullBrowser1_5Library.MainControlManager m_MessagePullBrowserMain1_5;
        private MessagePullBrowser3_5Library.MainControlManager m_MessagePullBrowserMain3_5;
        private MessagePullBrowser3_6Library.MainControlManager m_MessagePullBrowserMain3_6;
        private MessagePullBrowser4_0Library.MainControlManager m_MessagePullBrowserMain4_0;
        private MessagePullBrowser4_1Library.MainControlManager m_MessagePullBrowserMain4_1;
        private MessagePullBrowser4_5Library.MainControlManager m_MessagePullBrowserMain4_5;
        private MessagePullBrowser4_8Library.MainControlManager m_MessagePullBrowserMain4_8;
        private MessagePullBrowser4_9Library.MainControlManager m_MessagePullBrowserMain4_9;
        private MessagePullBrowser4_10Library.MainControlManager m_MessagePullBrowserMain4_10;
        private MessagePullBrowser4_12Library.MainControlManager m_MessagePullBrowserMain4_12;
        private MessagePullBrowser4_13Library.MainControlManager m_MessagePullBrowserMain4_13;

        private MFPLogInfo m_MFPLogInfo;

        private bool m_IsStartingReceiveEvent;

        private int m_SendToRawDelayTime;

        #endregion

        #region Constructor

        /// <summary>
        /// Private so every public constructor runs it through this(): the configuration, the
        /// request-manager collection and the job table exist before any address is stored. The
        /// raw-send delay starts at 1000 and is changed by nothing in this constructor.
        /// </summary>
        private MainControlManager()
        {
            m_Configuration = new Configuration();
            m_DevReqManagerCollection = new DevReqManagerCollection();
            m_JobManagers = new Dictionary<string, JobManager>();
            m_SendToRawDelayTime = 1000;
        }

        /// <summary>
        /// Initializes a new instance of the MainControlManager class that can communicate with specified IP address.
        /// </summary>
        /// <param name="ipAddress">Specify IPv4 IP address of the device to communicate.</param>
        public MainControlManager(string ipAddress)
            : this()
        {
            // SDKLibraryArgumentNullException
            if (ipAddress == null)
            {
                // The parameter name reported is "address", not "ipAddress". Only null is rejected
                // here; an empty or malformed string is stored as given and no IPv4 format check
                // is made at this point.
                throw new SDKLibraryArgumentNullException("address");
            }

            // A fresh AddressInfo is built so this overload never shares an instance with the
            // caller.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// Initializes a new instance of the MainControlManager class that can communicate with specified IP address.
        /// </summary>
        /// <param name="addressInfo">AddressInfo instance that includes IP address.</param>
        public MainControlManager(AddressInfo addressInfo)
            : this()
        {
            // SDKLibraryArgumentNullException
            if (addressInfo == null)
            {
                // Checks the whole object first, then its IPAddress, so a null argument reports
                // "addressInfo" rather than failing on the member access.
                throw new SDKLibraryArgumentNullException("addressInfo");
            }

            if (addressInfo.IPAddress == null)
            {
                // The caller's AddressInfo is stored by reference below, so a later change to its
                // IPAddress by the caller is seen by this instance as well.
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }

            // === Copy parameters to Configuration ===
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion Constructor

        #region Public Method

        /// <summary>
        /// Initializes settings to be used by the method of the SDK library.
        /// </summary>
        /// <param name="commonLibrarySetting">CommonLibrarySetting instance that includes settings used by common library for SDK.</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // === Validation before logic ===

            // SDKLibraryArgumentNullException
            if (commonLibrarySetting == null)
            {
                // Checked in nesting order (setting, LogInfo, OutputFolder) so each null is
                // reported by its own path instead of surfacing as a NullReferenceException.
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }

            // SDKLibraryArgumentNullException 
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }

            // SDKLibraryArgumentNullException
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }

            // SDKLibraryArgumentOutOfRangeException
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                // Enum.IsDefined rejects any integer cast to SDKLogLevel that has no named member.
                // The reported name is "commonLibrarySetting.OutputType", which leaves out the
                // LogInfo level.
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            // Failures from here on are turned into an SDKLibraryException and logged as Fatal
            // before being rethrown. The argument checks above throw directly without logging,
            // because there may not yet be a log to write to.
            try
            {
                // === Initialize member variables ===
                m_MFPLogInfo = new MFPLogInfo(this,
                                              Assembly.GetExecutingAssembly().GetName().Name,
                                              m_Configuration.AddressInfo.IPAddress,
                                              commonLibrarySetting.LogInfo.OutputType,
                                              commonLibrarySetting.LogInfo.OutputFolder,
                                              commonLibrarySetting.LogInfo.MaxSize);

                // === Log output ===
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The whole setting is written to the trace log as XML, so anything held in it
                // reaches the log output.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // The request-manager collection logs through the same MFPLogInfo as this class;
                // it has to be set whenever m_MFPLogInfo is replaced.
                m_DevReqManagerCollection.MFPLogInfo = m_MFPLogInfo;

                // === Copy parameters to Configuration ===
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // Whatever the original exception type, the caller always receives an
                // SDKLibraryException. The throw statement starts a new stack trace at this
                // method.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                // If building MFPLogInfo itself failed, m_MFPLogInfo still holds its earlier
                // value, or null on a first call, and this Fatal entry goes to that log.
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Prepared the DeviceCommunicationSetting ready so user can communicate with multifunctional peripherals using ServiceName of DeviceCommunicationSetting.ReceiveSetting.
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting instance that includes settings used by device communication.</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // === Log output ===
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // === Validation before logic ===
            // SDKLibraryArgumentNullException
            if (deviceCommunicationSetting == null)
            {
                // On a call before InitCommonLibrarySetting, m_MFPLogInfo is null, and the trace
                // and Fatal calls in this method receive null.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Serialized before the try block, so an exception from XmlSerialize is not wrapped
            // and does not trigger the clearing below.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // === logic ===
            try
            {
                // Clear current DeviceCommunicationSetting
                ClearDeviceCommunicationSetting();

                // Set DeviceCommunicationSetting
                SetDeviceCommunicationSetting(deviceCommunicationSetting, ReceiveFunctionVersionType.Single, null);
            }
            catch (Exception e)
            {
                // === Clear DeviceCommunicationSetting ===
                ClearDeviceCommunicationSetting();

                // The setting is cleared before the exception is converted, so a failed call never
                // leaves a partly applied setting in place. The earlier setting is gone too,
                // because the first Clear has already run.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Prepared the DeviceCommunicationSetting ready so user can communicate with multifunctional peripherals using ServiceName of DeviceCommunicationSetting.ReceiveSetting.
        /// </summary>
        /// <param name="deviceCommunicationSetting">DeviceCommunicationSetting instance that includes settings used by device communication.</param>
        /// <param name="receiveFunctionVersionType">Specified type of the function version (Single or Multiple).</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting, ReceiveFunctionVersionType receiveFunctionVersionType)
        {
            // === Log output ===
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // === Validation before logic ===

            // SDKLibraryArgumentNullException
            if (deviceCommunicationSetting == null)
            {
                // Same rule as the single-version overload: a null setting is rejected before the
                // current setting is cleared, so the previous setting stays in force.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Serialized outside the try block, so a serialization failure keeps the current
            // setting in place.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // === logic ===
            try
            {
                // Clear current DeviceCommunicationSetting
                ClearDeviceCommunicationSetting();

                // Set DeviceCommunicationSetting
                SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, null);
            }
            catch (Exception e)
            {
                // === Clear DeviceCommunicationSetting ===
                ClearDeviceCommunicationSetting();

                // The same clear, convert and log path as the one-argument overload. The only
                // difference is that the caller chooses Single or Multiple, which is passed to
                // SetDeviceCommunicationSetting unchecked.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }
        #endregion
    }
}
