/*
 * Exports a device's job log through the SDK's job control API: the setup library finds the log
 * application and the device's connection details, a job control manager is configured from them,
 * and the log is then requested and collected. InitiateDeviceLog reads the port and SSL settings
 * and builds the configured manager. RetrieveDeviceLog asks the device to create the log, after
 * which a pushed status event, a two-minute timer or an immediate Poke checks the log state. When
 * that state is "2", GetLogFile downloads the file, acknowledges it and reports the outcome
 * through the caller's IJobLogInterface. Failures are kept as text in Error.
 */
namespace Abacus.Konica
{
    using System;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using AbacusMFPCommonLib;
    using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
    using MirrorPlus.FrameWork.LogManagement;
    using MainControlManager = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MainControlManager;
    using ProtocolVersion = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion;

    public class KonicaJobLogServer
    {
        /// <summary>
        /// Job control manager used by every request. CreateJobLogManagementServer replaces it with
        /// a fully configured one; StartLogServer or RetrieveDeviceLog create a bare one, without
        /// those settings, only when it is still null.
        /// </summary>
        private MainControlManager m_JobLogServer;
        private string m_strIPAddress = string.Empty;
        private string m_adminPwd = string.Empty;
        private string m_fnVersion = string.Empty;
        /// <summary>
        /// Local port for receiving device events. InitiateDeviceLog reads it from settings and
        /// lets a positive monitor port override it. When not monitoring, it is set to -1 so
        /// RetrieveDeviceLog takes the sleep-then-poke path instead of the timer.
        /// </summary>
        private int m_nOpenAPIPort = 50005;
        /// <summary>
        /// InitiateDeviceLog seeds it from settings. CreateJobLogManagementServer replaces it with
        /// the device's own SSL flag whenever it can read the device description, and the result
        /// then decides SSL for both receiving and sending.
        /// </summary>
        private bool m_bUseSSL = true;
        /// <summary>
        /// Device-assigned application number as text. It is cached after the first successful
        /// lookup so CreateLogFile skips the lookup, and the timer callback converts it back to an
        /// integer.
        /// </summary>
        private string m_strLogAppNum = string.Empty;
        /// <summary>
        /// Fixed registration ID sent with every create, get and notify request, together with the
        /// application number.
        /// </summary>
        private string m_strLogAppID = "AbacusLog";
        /// <summary>
        /// Last failure text; each failure overwrites it and success never clears it.
        /// </summary>
        private string m_ErrorMsg = string.Empty;
        private SetupCommonManager m_SetupCommonManager;
        private string m_strJobLogFilePath = string.Empty;
        /// <summary>
        /// Fallback poll for the log state, created anew by each RetrieveDeviceLog call in
        /// monitoring mode. A tick stops it and restarts it only while the state is still "1"; a
        /// completed download stops it.
        /// </summary>
        private System.Timers.Timer m_NotifyJobStatusTimer;
        /// <summary>
        /// Set by the status event handler and reset by RetrieveDeviceLog. Once it is set, timer
        /// ticks and Poke do nothing, so a tick that comes after an event doesn't poll again.
        /// </summary>
        private bool m_NotifyReceived;
        private bool m_NotifyWaiting;
        /// <summary>
        /// Receives the retrieval outcome; RetrieveDeviceLog or Poke set it.
        /// </summary>
        private IJobLogInterface m_jobLogInterface;

        /// <summary>
        /// Only stores the connection values and builds the setup manager; no device call happens
        /// here. A setup failure shows up later as a null result from CreateJobLogManagementServer.
        /// </summary>
        public KonicaJobLogServer(string ipAddress, string adminPwd, string fnVer)
        {
            this.m_strIPAddress = ipAddress;
            this.m_adminPwd = adminPwd;
            this.m_fnVersion = fnVer;
            this.InitSetupManager();
        }

        public string Error
        {
            get
            {
                return this.m_ErrorMsg;
            }
        }

        /// <summary>
        /// An empty path makes GetLogFile generate a timestamped name under the JobLogs folder.
        /// RetrieveDeviceLog and Poke overwrite this value.
        /// </summary>
        public string JobLogFile
        {
            get
            {
                return this.m_strJobLogFilePath;
            }
            set
            {
                this.m_strJobLogFilePath = value;
            }
        }

        /// <summary>
        /// Starts receiving device events on the existing manager, or on a new one created with an
        /// empty address. The IsStartingReceiveEvent check keeps a second call from starting the
        /// receiver again.
        /// </summary>
        public bool StartLogServer()
        {
            if (this.m_JobLogServer == null)
            {
                this.m_JobLogServer = new MainControlManager("");
            }
            if (!this.m_JobLogServer.IsStartingReceiveEvent)
            {
                this.m_JobLogServer.StartReceiveEventControl();
            }
            return true;
        }

        /// <summary>
        /// Requires a manager created by an earlier call; it only stops event reception and leaves
        /// the manager in place.
        /// </summary>
        public bool StopLogServer()
        {
            this.m_JobLogServer.StopReceiveEventControl();
            return true;
        }

        /// <summary>
        /// Builds the setup library manager for job management with the fixed version "3.6". On
        /// failure the field stays null and the message goes to Error; the constructor ignores the
        /// return value.
        /// </summary>
        private bool InitSetupManager()
        {
            try
            {
                this.m_SetupCommonManager = new SetupCommonManager(ApplicationType.JobManagement, "3.6");
                return true;
            }
            catch (Exception exception)
            {
                LogManager.Trace("InitSetupManager", exception);
                this.m_ErrorMsg = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Lists the applications installed on the device and takes the first entry whose function
        /// version type is "4" or whose name matches appName ignoring case, returning its number
        /// and major/minor version. If the list call fails or nothing matches, it returns false
        /// with -1, "1" and "0", the same defaults its callers start from.
        /// </summary>
        private  bool GetLogApplicationDetails(string appName, out int appID, out string sfnMajor, out string sfnMinor)
        {
            ApplicationInfoCollection apps = new ApplicationInfoCollection();
            StatusInfo statusInfo = this.m_SetupCommonManager.GetApplicationList(this.m_strIPAddress, null, null, out apps);
            if (statusInfo.Result)
            {
                foreach (ApplicationInfo info in apps)
                {
                    if ((info.FunctionVersion.ApplicationType == "4") ||
                        info.Name.Equals( appName, StringComparison.CurrentCultureIgnoreCase) )
                    {
                        sfnMajor = info.FunctionVersion.Major;
                        sfnMinor = info.FunctionVersion.Minor;
                        appID = info.No;
                        return true;
                    }
                }
            }
            appID = -1;
            sfnMajor = "1";
            sfnMinor = "0";
            return false;
        }


        /// <summary>
        /// Builds and configures a new job control manager for the device and subscribes its status
        /// event. It returns null when the setup manager is missing, the log application isn't
        /// found, the device description can't be read, or configuration throws; Error is set for
        /// the missing application and for exceptions.
        /// </summary>
        public  MainControlManager CreateJobLogManagementServer()
        {
            if (this.m_SetupCommonManager == null)
            {
                return null;
            }
            int appID = -1;
            string major = "1";
            string minor = "0";
            // With no device address the lookup is skipped, so the function version stays 1.0 and
            // the application number keeps any earlier value.
            if (this.m_strIPAddress.Length > 0)
            {
                if (!this.GetLogApplicationDetails("Abacus Log", out appID, out major, out minor))
                {
                    this.m_ErrorMsg = "Abacus log application not installed";
                    return null;
                }
                if (appID != -1)
                {
                    this.m_strLogAppNum = appID.ToString();
                }


            }
            try
            {
                DeviceDescription pDeviceDescription = new DeviceDescription();
                int port = 0xc353;
                StatusInfo descriptionInfo = new StatusInfo();
                // When an address is given, the device's own OpenAPI configuration supplies SSL
                // and port. Without one, the port follows the SSL flag (true gives 50003, false
                // gives 50001) and the result is forced to success.
                if (this.m_strIPAddress.Length > 0)
                {
                    descriptionInfo = this.m_SetupCommonManager.GetDeviceDescription(this.m_strIPAddress, out pDeviceDescription);
                    if (descriptionInfo.Result)
                    {
                        this.m_bUseSSL = pDeviceDescription.Configuration.OpenApiConfiguration.Ssl;
                        port = pDeviceDescription.Configuration.OpenApiConfiguration.PortNo;
                    }
                }
                else
                {
                    port = this.m_bUseSSL ? 50003 : 50001;
                    descriptionInfo.Result = true;
                }
                
                if (descriptionInfo.Result)
                {
                    
                    this.m_JobLogServer = new MainControlManager(this.m_strIPAddress);
                    CommonLibrarySetting pSetting = new CommonLibrarySetting();

                    LogInfo logInfo = new LogInfo();
                    logInfo.OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory();
                    logInfo.OutputType = 2;
                    pSetting.LogInfo = logInfo;
                    this.m_JobLogServer.InitCommonLibrarySetting(pSetting);
                    DeviceCommunicationSetting pCommSetting = new DeviceCommunicationSetting();
                    FunctionVersionSetting functionVersionSetting = new FunctionVersionSetting();
                    functionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                    // The function version sent to the device uses type "4" with the major and
                    // minor found for the log application, the same type GetLogApplicationDetails
                    // accepts.
                    functionVersionSetting.FunctionVersion.ApplicationType = "4";
                    functionVersionSetting.FunctionVersion.Major = major;
                    functionVersionSetting.FunctionVersion.Minor = minor;
                    functionVersionSetting.FunctionVersion.Special = "";
                    pCommSetting.FunctionVersionSetting = functionVersionSetting;
                    // The receive side listens on m_nOpenAPIPort with the helper's certificate;
                    // InitiateDeviceLog sets its port and SSL again just before starting
                    // reception.
                    ReceiveSetting receive = new ReceiveSetting();
                    receive.CertificateFilePath = Abacus_Konica_Helper.GetCertificatePath();
                    receive.Port = this.m_nOpenAPIPort;
                    receive.Ssl = this.m_bUseSSL;
                    receive.Timeout = 0x1388;
                    receive.KeepAliveTimeout = 0xbb8;
                    pCommSetting.ReceiveSetting = receive;
                    // The send side targets the device port chosen above, with the same SSL flag
                    // and null OpenAPI user name and password.
                    SendSetting send = new SendSetting();
                    send.Ssl = this.m_bUseSSL;
                    send.Port = port;

                    send.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                    send.OpenAPIAuthentication.UserName = null;
                    send.OpenAPIAuthentication.Password = null;

                    send.OpenAPIVersion = new OpenAPIVersion();
                    send.OpenAPIVersion.ProtocolVersion =new ProtocolVersion();
                    send.OpenAPIVersion.ProtocolVersion.Major = "101";
                    send.OpenAPIVersion.ProtocolVersion.Minor = "0";
                    pCommSetting.SendSetting = send;
                    // Device login uses a fixed operator name with the admin password given to the
                    // constructor; the device lock value "2" is passed on as is.
                    pCommSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                    pCommSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                    pCommSetting.DeviceLoginSetting.OperatorInfo.UserName = "LogAdmin";
                    pCommSetting.DeviceLoginSetting.OperatorInfo.UserPassword = this.m_adminPwd;
                    pCommSetting.DeviceLoginSetting.DeviceLock = "2";
                    this.m_JobLogServer.InitDeviceCommunicationSetting(pCommSetting);
                    // Only managers built here get this handler, so managers created bare in
                    // StartLogServer or RetrieveDeviceLog don't deliver status events to this
                    // class.
                    this.m_JobLogServer.EventNotifyJobLogStatus += new NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
                    return this.m_JobLogServer;
                }
                return null;
            }
            catch (Exception exception)
            {
                this.m_ErrorMsg = exception.Message;
                return null;
            }
        }
         
         #region log Server methods
        /// <summary>
        /// Runs when the device pushes a job log status. Setting m_NotifyReceived first makes any
        /// later timer tick or Poke skip its poll. Only state "2" triggers the download; other
        /// states are ignored, and exceptions are stored in Error rather than rethrown.
        /// </summary>
        void OnEventNotifyJobLogStatus(object sender, NotifyJobLogStatusEventArgs e)
        {
            this.m_NotifyReceived = true;
            this.m_NotifyWaiting = false;
            try
            {
                switch (e.Report.JobLogStatus.State)
                {
                    case "1":

                        break;
                    case "2":
                        this.GetLogFile();
                        break;
                    case "3":
                    case "4":
                    case "6":
                    case "5":

                        break;
                }

            }
            catch (Exception exception)
            {
                this.m_ErrorMsg = exception.Message;
            }
            
        }

        /// <summary>
        /// Saves the log and, when the device acknowledges the transfer, stops the poll timer and
        /// reports the path. Failures set Error and are reported through JobLogReady with false.
        /// </summary>
        private  void GetLogFile()
        {

            if (this.m_JobLogServer != null)
            {
                try
                {

                    ReqGetLogFile pMfpReq = new ReqGetLogFile();
                    ResGetLogFile pMfpRes = new ResGetLogFile();
                   
                    pMfpReq.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS.ApplicationRegistration();

                    pMfpReq.ApplicationRegistration.ID = this.m_strLogAppID;
                    pMfpReq.ApplicationRegistration.No = m_strLogAppNum;


                    // month holds MMdd and the time parts aren't zero-padded, so 9:05:07.042 adds
                    // "95742", giving JobLog_ + MMdd + 95742 + .xml. Each part reads the clock
                    // separately.
                    string month = DateTime.Now.Date.ToString("MMdd");
                    string currentTime = string.Concat(new object[]
				{
					DateTime.Now.Hour.ToString(),
					DateTime.Now.Minute.ToString(),
					DateTime.Now.Second.ToString(),
					DateTime.Now.Millisecond
				});

                    string tempFolder = Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "JobLogs" + Path.DirectorySeparatorChar;
                  
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory( tempFolder);
                    }
                    string filename = "JobLog_" + month + currentTime + ".xml";

                    // A caller-supplied path wins over the generated one, and the JobLogs folder
                    // is created even when the generated path isn't used.
                    if (this.m_strJobLogFilePath.Length == 0)
                    {
                        pMfpReq.OutputFilePath = tempFolder + filename;
                    }
                    else
                    {
                        pMfpReq.OutputFilePath = this.m_strJobLogFilePath;
                    }
                    
                   
                    // The device writes the log to OutputFilePath. A total status of "1" is the
                    // only value this class treats as success.
                    DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo info = this.m_JobLogServer.GetLogFile(pMfpReq, ref pMfpRes);
                    if (info.TotalStatus == "1")
                    {
                        ReqNotifyGetLogFile pReqServ = new ReqNotifyGetLogFile();
                        pReqServ.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ApplicationRegistration();
                        pReqServ.ApplicationRegistration.ID = this.m_strLogAppID;
                        pReqServ.ApplicationRegistration.No = this.m_strLogAppNum;
                        // This tells the device the file was collected; JobLogReady gets true only
                        // after it succeeds.
                        info = this.m_JobLogServer.NotifyGetLogFile(pReqServ);
                        if (info.TotalStatus == "1")
                        {
                            if (this.m_NotifyJobStatusTimer != null)
                            {
                                this.m_NotifyJobStatusTimer.Stop();
                                this.m_NotifyJobStatusTimer.Enabled = false;
                            }
                            this.m_jobLogInterface.JobLogReady(true, pMfpReq.OutputFilePath);
                        }
                        else
                        {
                            this.m_ErrorMsg = this.ToErrorString(info.ErrorInfoList.StatusErrorInfo);
                        }
                    }
                    else
                    {
                        this.m_ErrorMsg = this.ToErrorString(info.ErrorInfoList.StatusErrorInfo);
                    }
                    // info holds the notify status if the download succeeded, and the download
                    // status otherwise, so a failure in either step reports false once.
                    if (info.TotalStatus != "1" && this.m_jobLogInterface != null)
                    {
                        this.m_jobLogInterface.JobLogReady(false, string.Empty);
                    }
                }
                catch (Exception exception)
                {
                    this.m_ErrorMsg = exception.Message;
                    if (this.m_jobLogInterface != null)
                    {
                        this.m_jobLogInterface.JobLogReady(false, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Polls the log state when no status event has arrived. The timer is stopped before the
        /// query so it can't fire again while the query runs, and it is restarted only for state
        /// "1". State "2" downloads the file, "3" and "4" set a creation failure message, and a
        /// failed query or any other state leaves the timer stopped. Poke calls this directly with
        /// null arguments, which are not read.
        /// </summary>
        private void m_NotifyJobStatusTimer_Tick(object sender, ElapsedEventArgs e)
        {
            try
            {
                this.m_NotifyWaiting = false;
                if (!this.m_NotifyReceived)
                {
                    bool stillCreating = false;
                    if (this.m_NotifyJobStatusTimer != null)
                    {
                        this.m_NotifyJobStatusTimer.Stop();
                        this.m_NotifyJobStatusTimer.Enabled = false;
                    }
                    ResConfirm confirm = new ResConfirm();
                    int nRetryCount = 5;
                    // Asks the setup library for the job log memory state (item 2) of the log
                    // application.
                    StatusInfo info = this.m_SetupCommonManager.ConfirmJobLogMemoryStatus(this.m_strIPAddress, this.m_adminPwd, Convert.ToInt32(this.m_strLogAppNum), 2, null, null, ref confirm);
                    if (!info.Result)
                    {
                        this.m_NotifyWaiting = false;
                        this.m_ErrorMsg = info.ErrorInfo;
                    }
                    else
                    {
                        switch (confirm.JobLogStatus.State)
                        {
                            case "1":
                                this.m_NotifyWaiting = true;
                                stillCreating = true;
                                break;

                            case "2":
                                this.GetLogFile();
                                break;

                            case "3":
                            case "4":
                                this.m_ErrorMsg = "JobLog Creation is Failed";
                                break;
                        }
                    }

                    if (stillCreating && (this.m_NotifyJobStatusTimer != null))
                    {
                        this.m_NotifyJobStatusTimer.Start();
                        this.m_NotifyJobStatusTimer.Enabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                this.m_ErrorMsg = exception.Message;
            }
        }

        /// <summary>
        /// Builds one line per error entry after a leading newline. Entries with status ID "1" read
        /// the result's code and description; the others read the fault detail. An empty array
        /// gives just the newline.
        /// </summary>
        private string ToErrorString(  DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfo)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(Environment.NewLine);
            foreach (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo info in statusErrorInfo)
            {
                if (info.StatusID == "1")
                {
                    builder.Append(string.Format("MFP returned NACK Response in {0}. {1}:{2}", new object[] { info.ProcessName, info.Result.ErrorInfo.Code, info.Result.ErrorInfo.Description }));
                }
                else
                {
                    builder.Append(string.Format("MFP returned Fault Response in {0}. {1}:{2}", new object[] { info.ProcessName, info.Fault.detail.Result.ErrorDetails, info.Fault.detail.Result.ErrorDescription }));
                }
                builder.Append(Environment.NewLine);
            }
            return builder.ToString();
        }


        #endregion
        /// <summary>
        /// Asks the device to create the log for the registered application and maps the SDK status
        /// into the setup library's StatusInfo. The application number is looked up only when not
        /// cached, and if it stays -1 the result is false with no error text. On failure, ErrorInfo
        /// gets the formatted errors and ErrorNumber gets the code of the last parsable status ID
        /// "1" entry, which RetrieveDeviceLog checks against 21.
        /// </summary>
        private StatusInfo CreateLogFile()
        {
            StatusInfo info = new StatusInfo();
            try
            {
                int appID;
                string major, minor;
                if (this.m_strLogAppNum.Length == 0)
                {
                    appID = -1;
                    major = "1";
                    minor = "0";
                    this.GetLogApplicationDetails("Abacus Log", out appID, out major, out minor);                    
                    if (appID == -1)
                    {
                        info.Result = false;
                        return info;
                    }
                    this.m_strLogAppNum = appID.ToString();
                }
                ReqCreateLogFile pMfpReq = new ReqCreateLogFile();
                pMfpReq.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.ApplicationRegistration();
                pMfpReq.ApplicationRegistration.ID = this.m_strLogAppID;
                pMfpReq.ApplicationRegistration.No = this.m_strLogAppNum;
                DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo createStatus = this.m_JobLogServer.CreateLogFile(pMfpReq);
                if (createStatus.TotalStatus == "1")
                {
                    info.Result = true;
                }
                else
                {
                    info.Result = false;
                    info.ErrorInfo = this.ToErrorString(createStatus.ErrorInfoList.StatusErrorInfo);
                    // looking for error 21: Log can not be acquired because log data is not conserved.                   
                    foreach (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo in createStatus.ErrorInfoList.StatusErrorInfo)
                    {
                        if (errorInfo.StatusID == "1")
                        {
                            try
                            {
                                // A code that fails to parse is skipped, so the formatted error
                                // text is still returned.
                                info.ErrorNumber = Convert.ToInt32(errorInfo.Result.ErrorInfo.Code);
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                info.Result = false;
                info.ErrorInfo = "  Failure. " + Environment.NewLine + exception.Message;
            }
            return info;
        }

        /// <summary>
        /// Reads port and SSL from the module's settings, defaulting to 50005 and SSL on, then
        /// rebuilds the manager. A positive monport replaces the configured port. With bMonitor
        /// false the port becomes -1 and no receiver starts, which later switches RetrieveDeviceLog
        /// to its sleep-and-poke path. In monitoring mode it checks that the certificate file
        /// exists before starting reception.
        /// </summary>
        public bool InitiateDeviceLog(bool bMonitor, int monport)
        {
            SettingsReader reader = new SettingsReader(eModuleType.AbacusKonica);
            this.m_nOpenAPIPort = reader.QueryDWORDvalue("konicalogport", 50005);
            this.m_bUseSSL = reader.QueryDWORDvalue("usesslforkonica", 1) == 1;
            if (monport > 0)
            {
                m_nOpenAPIPort = monport;
            }
            this.m_JobLogServer = this.CreateJobLogManagementServer();
            if (this.m_JobLogServer == null)
            {
                return false;
            }
            if (!bMonitor)
            {
                m_nOpenAPIPort = -1;
                return true;
            }
            if (!this.m_JobLogServer.IsStartingReceiveEvent)
            {
                if (!File.Exists(this.m_JobLogServer.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    this.m_ErrorMsg = "certificate file does not exist " + this.m_JobLogServer.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
                    return false;
                }
                // SSL here may already be the device's value, because CreateJobLogManagementServer
                // overwrites m_bUseSSL from the device description.
                this.m_JobLogServer.DeviceCommunicationSetting.ReceiveSetting.Ssl = this.m_bUseSSL;
                this.m_JobLogServer.DeviceCommunicationSetting.ReceiveSetting.Port = this.m_nOpenAPIPort;
                this.m_JobLogServer.StartReceiveEventControl();
            }
            return true;
        }

        /// <summary>
        /// Starts one log retrieval and returns whether the create request was accepted; the file
        /// itself arrives later through jobLogInterface. Resetting m_NotifyReceived lets the next
        /// tick or Poke poll again.
        /// </summary>
        public bool RetrieveDeviceLog(string joblogFile, IJobLogInterface jobLogInterface)
        {
            this.m_jobLogInterface = jobLogInterface;
            this.m_strJobLogFilePath = joblogFile;
            if (this.m_JobLogServer == null)
            {
                this.m_JobLogServer = new MainControlManager(this.m_strIPAddress);
            }
            this.m_NotifyReceived = false;
            StatusInfo info = this.CreateLogFile();
            if (info.Result)
            {
                // In non-monitoring mode no event can arrive, so the calling thread waits 15
                // seconds and then polls once synchronously.
                if (m_nOpenAPIPort == -1)
                {
                    System.Threading.Thread.Sleep(15000);

                    Console.WriteLine("manual poking");
                    this.Poke(joblogFile, jobLogInterface);
                }
                else
                {
                    // In monitoring mode a 120000 ms (two-minute) timer is the fallback if no
                    // status event arrives; each call creates a new timer.
                    this.m_NotifyWaiting = true;
                    this.m_NotifyJobStatusTimer = new System.Timers.Timer();
                    this.m_NotifyJobStatusTimer.Elapsed += new ElapsedEventHandler(m_NotifyJobStatusTimer_Tick);
                    this.m_NotifyJobStatusTimer.Interval = 120000.0;
                    this.m_NotifyJobStatusTimer.Enabled = true;

                    this.m_NotifyJobStatusTimer.Start();
                    Console.WriteLine("create log file result ok, timer started");
                }
                return true;
            }
            // Even after this poll the method returns false, and the create error text below
            // replaces any error the poll set.
            if (info.ErrorNumber == 21) // log data not conserved, repoll
            {
                Console.WriteLine("logfile not aquired, poking");
                this.Poke(joblogFile, jobLogInterface);
            }
            this.m_ErrorMsg = info.ErrorInfo;
            Console.WriteLine("create log file failed " + this.m_ErrorMsg);
            return false;
        }

        /// <summary>
        /// Polls the log state at once with the given path and callback. It does nothing if a
        /// status event has arrived since the last RetrieveDeviceLog.
        /// </summary>
        public void Poke(string joblogFile, IJobLogInterface jobLogInterface)
        {
            this.m_strJobLogFilePath = joblogFile;
            this.m_jobLogInterface = jobLogInterface;
            this.m_NotifyJobStatusTimer_Tick(null, null);
        }

    }
}
