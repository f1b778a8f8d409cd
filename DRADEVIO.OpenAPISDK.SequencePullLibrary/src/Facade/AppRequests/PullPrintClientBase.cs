/*
 * Holds the connection, authentication and version settings for one device and sends pull-print
 * requests to it through a MainControlManager. Settings start from the process-wide
 * SDKServicePointManager defaults. They can then be replaced by values read from the device's own
 * description or taken from an OpenAPIClientProtocol. Public setters raise m_UpdatedSetting when a
 * value changes. UpdateMainControlManagerSetting runs before every request and re-initialises the
 * manager only when that flag is set or a compared field differs. ConfirmStatus, ChangePanelScreen
 * and ICCardStartStopPolling call the manager on the caller's thread and turn a non-success
 * StatusInfo into an exception. The SendToRaw overloads only enqueue a PrintJob; a background
 * worker sends the jobs in FIFO order and reports each result through that job's callback.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using CommonLibrarySetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using DeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using LogInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.LogInfo;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// Base class for all pull print clients.
    /// </summary>
    abstract class PullPrintClientBase : IOpenAPIClient
    {
        /// <summary>
        /// Fixed at construction. It selects which function version InitSettingWithDefault and
        /// InitSettingWithDeviceDescription adopt, and the FunctionVersion setter rejects a value
        /// with a different ApplicationType.
        /// </summary>
        private ApplicationType m_ApplicationType;

        /// <summary>
        /// Main control manager
        /// </summary>
        protected MainControlManager m_MainControlManager;

        /// <summary>
        /// Settings object passed to the manager. Port, Ssl, RequestTimeout, CertificateFile,
        /// SslProtocolType and the proxy address are stored here directly by their properties, so
        /// only m_UpdatedSetting shows that they changed.
        /// </summary>
        private DeviceCommunicationSetting m_RequestSetting;

        /// <summary>
        /// Snapshot of the log settings last pushed to the manager; it is compared with
        /// SDKServicePointManager.Log on every update.
        /// </summary>
        private CommonLibrarySetting m_LogSetting;

        /// <summary>
        /// Set by setters and both Init methods when a value differs, and cleared only after
        /// InitDeviceCommunicationSetting has run.
        /// </summary>
        private bool m_UpdatedSetting;

        /// <summary>
        /// Pending value held as integers. UpdateMainControlManagerSetting copies it into
        /// m_RequestSetting as strings, and CheckSettingUpdated compares those string forms.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Pending login; copied into SendSetting.OpenAPIAuthentication on the next update.
        /// </summary>
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;

        /// <summary>
        /// Pending protocol version; written to SendSetting.OpenAPIVersion.ProtocolVersion as
        /// strings on update.
        /// </summary>
        private OpenAPIVersionSetting m_OpenAPIVersion;

        /// <summary>
        /// Jobs waiting for the worker thread. Enqueue and dequeue both lock on the queue object
        /// itself.
        /// </summary>
        private Queue<PrintJob> m_PrintJobs;
        /// <summary>
        /// Used only for Monitor.Wait and Pulse between the SendToRaw overloads and the worker
        /// thread; it is separate from the queue lock.
        /// </summary>
        private readonly object m_LockObject;
        /// <summary>
        /// Started at the end of the constructor and runs SendPrintJob in an endless loop.
        /// </summary>
        private Thread m_PrintJobSendThread;

        /// <summary>
        /// Credentials copied into the request's ProxySetting on each pushed update.
        /// </summary>
        private NetworkCredential m_ProxyCredentials;

        /// <summary>
        /// Constructor of <see cref="PullPrintClientBase"/>
        /// </summary>
        /// <param name="ipAddress">IP Address of device</param>
        /// <param name="applicationType">Application Type</param>
        public PullPrintClientBase(string ipAddress, ApplicationType applicationType)
        {
            // Stored first, because FunctionVersion and the request's function version are both
            // derived from it.
            m_ApplicationType = applicationType;
            m_MainControlManager = new MainControlManager(ipAddress);

            m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            m_OpenAPIVersion = new OpenAPIVersionSetting();
            m_FunctionVersion = new FunctionVersion();
            m_FunctionVersion.ApplicationType = m_ApplicationType;

            m_LogSetting = new CommonLibrarySetting();
            m_LogSetting.LogInfo = new LogInfo();

            // Every nested settings object is created here, because later code assigns into deep
            // members such as ProtocolVersion.Major without null checks.
            m_RequestSetting = new DeviceCommunicationSetting();
            m_RequestSetting.ReceiveSetting = new ReceiveSetting();
            m_RequestSetting.FunctionVersionSetting = new FunctionVersionSetting();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The application type is sent as its numeric enum value in decimal string form.
            // InitSettingWithDefault and InitSettingWithDeviceDescription match function versions
            // against this same string form.
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = ((int)m_ApplicationType).ToString();
            m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;
            m_RequestSetting.SendSetting = new SendSetting();
            m_RequestSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication();
            m_RequestSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new IF.DeviceCommunicationSettingNS.ProtocolVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion = new ImplementVersion();
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = string.Empty;
            m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = string.Empty;
            m_RequestSetting.SendSetting.ProxySetting = new ProxySetting();
            // Both request credentials and m_ProxyCredentials start as empty-name credentials, not
            // null.
            m_RequestSetting.SendSetting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            m_RequestSetting.SessionSetting = new SessionSetting();
            m_RequestSetting.SessionSetting.AutoNumberSetting = true;
            m_RequestSetting.SessionSetting.ConfirmSessionTimer = 0;
            m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);

            // Must run after the nested objects above exist, because it writes into them and then
            // pushes everything to the manager.
            InitSettingWithDefault();

            // The queue, lock and thread are created after the settings push, so the worker never
            // runs before the client is configured.
            m_PrintJobs = new Queue<PrintJob>();
            m_LockObject = new object();
            m_PrintJobSendThread = new Thread(new ThreadStart(SendPrintJob));
            // The thread name combines the concrete subclass name and the device IP address, so
            // workers of different clients can be told apart.
            m_PrintJobSendThread.Name = string.Format("{0}({1}).SendPrintJob", GetType().Name, ipAddress);
            // A background thread does not keep the process alive when the foreground threads end.
            m_PrintJobSendThread.IsBackground = true;
            m_PrintJobSendThread.Start();
        }

        /// <summary>
        /// Check setting update.
        /// </summary>
        /// <returns>
        /// true  Updated setting.
        /// false Not update setting.
        /// </returns>
        private bool CheckSettingUpdated()
        {
            // Returns true at the first field whose pending value differs from what was last
            // pushed. Port, Ssl, timeout, certificate, SSL protocol, proxy and proxy credentials
            // are not compared here, so changes to them rely on m_UpdatedSetting.
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName != m_OpenAPIAuthentication.LoginName)
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIAuthentication.Password != m_OpenAPIAuthentication.Password)
            {
                return true;
            }
            // Integers are compared through ToString, so a pending Major of 2 matches a stored
            // "2".
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major != m_OpenAPIVersion.Major.ToString())
            {
                return true;
            }
            if (m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor != m_OpenAPIVersion.Minor.ToString())
            {
                return true;
            }
            // Because this compares against m_FunctionVersion's current fields, changes made in
            // place to the object returned by FunctionVersion are still detected, even though they
            // never raise m_UpdatedSetting.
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

            return false;
        }

        /// <summary>
        /// Check log setting update.
        /// </summary>
        /// <returns>
        /// true  Updated setting.
        /// false Not update setting.
        /// </returns>
        private bool CheckLogSettingUpdated()
        {
            // Compares with the global log settings, so a change to SDKServicePointManager.Log
            // after construction is picked up on this client's next request.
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
        /// Worker loop run on m_PrintJobSendThread. It drains the queue one job at a time, then
        /// waits for a pulse, and it never returns.
        /// </summary>
        private void SendPrintJob()
        {
            while (true)
            {
                while (true)
                {
                    PrintJob printJob;
                    // The queue lock is held only while dequeuing. Opening files, sending and the
                    // callback run outside it, so SendToRaw callers can enqueue while a job is
                    // being sent.
                    lock (m_PrintJobs)
                    {
                        if (m_PrintJobs.Count == 0)
                        {
                            break;
                        }
                        printJob = m_PrintJobs.Dequeue();
                    }
                    // Created before the try, so the finally block can always deliver it, whatever
                    // stage fails.
                    SendToRawResultEventArgs args = new SendToRawResultEventArgs(printJob.Setting);
                    try
                    {
                        System.IO.Stream stream;
                        // A caller-supplied stream is used as given and is not disposed here.
                        // Without one, the file at Setting.FilePath is opened read-only with read
                        // sharing.
                        if (printJob.FileStream != null)
                        {
                            stream = printJob.FileStream;
                        }
                        else
                        {
                            stream = new System.IO.FileStream(printJob.Setting.FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                        }
                        // The PJL stream, and a file opened here, are disposed when this block ends,
                        // whether the send succeeds or throws.
                        using (System.IO.Stream ownedStream = (printJob.FileStream == null) ? stream : null)
                        using (System.IO.Stream pjlStream = printJob.Setting.PjlCommands.GetPjlStream())
                        {
                            ResultStatus result = null;
                            // There are four cases. A non-empty ProxyAddress chooses the proxy
                            // overloads, and EnableAuthenticationParameters decides whether
                            // AuthenticationParameters is passed. A job without a proxy address
                            // ignores the proxy user name and password.
                            if (!string.IsNullOrEmpty(printJob.ProxyAddress) && printJob.Setting.EnableAuthenticationParameters)
                            {
                                result = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, stream, pjlStream,
                                    printJob.Setting.AppNodeInPullPrint, printJob.Port, printJob.Setting.AuthenticationParameters, printJob.ProxyAddress, printJob.ProxyPort,
                                    printJob.ProxyUserName, printJob.ProxyPassword);

                            }
                            else if (!string.IsNullOrEmpty(printJob.ProxyAddress) && !printJob.Setting.EnableAuthenticationParameters)
                            {
                                // The typed null makes the call bind to the proxy overload while
                                // passing no authentication parameters.
                                result = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, stream, pjlStream,
                                    printJob.Setting.AppNodeInPullPrint, printJob.Port, (int[])null, printJob.ProxyAddress, printJob.ProxyPort,
                                    printJob.ProxyUserName, printJob.ProxyPassword);
                            }
                            else if (printJob.Setting.EnableAuthenticationParameters)
                            {
                                // This case has no proxy address but has authentication enabled.
                                result = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, stream, pjlStream,
                                    printJob.Setting.AppNodeInPullPrint, printJob.Port, printJob.Setting.AuthenticationParameters);
                            }
                            else
                            {
                                result = m_MainControlManager.SendToRaw(printJob.Setting.FileName, printJob.Setting.FileFormat, stream, pjlStream,
                                    printJob.Setting.AppNodeInPullPrint, printJob.Port);
                            }
                            // Only the status string "1" is reported as success, together with the
                            // driver job ID. Any other value becomes an InvalidOperationException
                            // carrying the error description.
                            if (result.ResultStatusInfo == "1")
                            {
                                args.SetResult(true);
                                args.SetDriverJobID(result.DriverJobID);
                            }
                            else
                            {
                                args.SetResult(false);
                                args.SetException(new System.InvalidOperationException(result.ErrorInfo.Description));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from opening the file, getting the PJL stream or sending
                        // becomes a failed result for this job, and the worker moves on to the
                        // next job.
                        args.SetResult(false);
                        args.SetException(ex);
                    }
                    finally
                    {
                        // Runs for every dequeued job, whether it succeeded or failed, so each
                        // caller's callback fires exactly once, on the worker thread.
                        args.SetIPAddress(m_MainControlManager.AddressInfo.IPAddress);
                        printJob.CallBack(this, args);
                    }
                }
                // Waits only while the queue is empty. The queue is checked again under
                // m_LockObject, so a job enqueued before the wait is drained instead of waiting
                // for a pulse that was already issued.
                lock (m_LockObject)
                {
                    if (m_PrintJobs.Count == 0)
                    {
                        System.Threading.Monitor.Wait(m_LockObject);
                    }
                }
            }
        }

        /// <summary>
        /// Update main control manager setting.
        /// </summary>
        protected void UpdateMainControlManagerSetting()
        {
            // Also runs when the manager has no CommonLibrarySetting yet, which covers the first
            // call even if the log settings already match.
            if (CheckLogSettingUpdated() || m_MainControlManager.CommonLibrarySetting == null)
            {
                // The snapshot is refreshed before the push, so the next CheckLogSettingUpdated
                // compares against what the manager now holds.
                m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
                m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
                m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;
                m_MainControlManager.InitCommonLibrarySetting(m_LogSetting);
            }
            // The flag covers fields CheckSettingUpdated does not compare. The comparison covers
            // objects that were changed in place without a setter.
            if (m_UpdatedSetting || CheckSettingUpdated())
            {
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Major = m_FunctionVersion.Major.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Minor = m_FunctionVersion.Minor.ToString();
                m_RequestSetting.FunctionVersionSetting.FunctionVersion.Special = m_FunctionVersion.Special;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.UserName = m_OpenAPIAuthentication.LoginName;
                m_RequestSetting.SendSetting.OpenAPIAuthentication.Password = m_OpenAPIAuthentication.Password;
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = m_OpenAPIVersion.Major.ToString();
                m_RequestSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = m_OpenAPIVersion.Minor.ToString();
                // The credential object is shared by reference, not copied.
                m_RequestSetting.SendSetting.ProxySetting.Credentials = m_ProxyCredentials;
                m_MainControlManager.InitDeviceCommunicationSetting(m_RequestSetting);
                // Cleared only after a successful push. If InitDeviceCommunicationSetting throws,
                // the flag stays set and the next request retries.
                m_UpdatedSetting = false;
            }
        }

        /// <summary>
        /// Check connection result.
        /// </summary>
        /// <param name="statusInfo">Result of connecting to the device.</param>
        protected static void CheckConnectionResult(StatusInfo statusInfo)
        {
            // A total status of "1" ends the check; any other value leads to an exception or, with
            // an empty error list, to a quiet return.
            if (statusInfo.TotalStatus == "1")
            {
                return;
            }
            // With no error details, a plain SDKLibraryNackException is thrown.
            if (statusInfo.ErrorInfoList == null || statusInfo.ErrorInfoList.StatusErrorInfo == null)
            {
                throw new SDKLibraryNackException();
            }
            // The first entry always throws, so only the first error is reported. An empty
            // StatusErrorInfo list lets the method return without throwing.
            foreach (var info in statusInfo.ErrorInfoList.StatusErrorInfo)
            {
                // StatusID "1" yields a Nack exception with process name, code and description.
                // Any other StatusID is reported as a fault built from the entry's Fault and its
                // detail.
                if (info.StatusID == "1")
                {
                    throw new SDKLibraryNackException(info.ProcessName, info.Result.ErrorInfo.Code, info.Result.ErrorInfo.Description);
                }
                else
                {
                    throw new SDKLibraryFaultException(info.Fault.faultcode, info.Fault.faultstring,
                        new FaultDetail(info.Fault.detail.Result.FaultRequest, info.Fault.detail.Result.ErrorDetails, info.Fault.detail.Result.ErrorDescription));
                }
            }
        }

        /// <summary>
        /// Set Client protocol.
        /// </summary>
        /// <param name="protocol">OpenAPIClientProtocol</param>
        internal void SetClientProtocol(OpenAPIClientProtocol protocol)
        {
            // Information flows in one of two directions. With UseDeviceDescription, the device is
            // queried and the discovered port, SSL flag and versions are copied back into the
            // protocol object. Otherwise the protocol's values are applied to this client.
            if (protocol.UseDeviceDescription)
            {
                if (InitSettingWithDeviceDescription())
                {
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
                    // The device-description path throws instead of falling back to the current
                    // settings.
                    throw new SDKLibraryException("Failed to get Device Description from MFP.");
                }
            }
            else
            {
                this.Port = protocol.Port;
                this.Ssl = protocol.Ssl;
                // The protocol's version objects are adopted by reference through the setters,
                // which raise m_UpdatedSetting when any number differs.
                this.OpenAPIVersion = protocol.OpenAPIVersion;
                // The setter throws ArgumentException if the protocol's ApplicationType differs
                // from this client's.
                this.FunctionVersion = protocol.FunctionVersion;
            }

            // Timeout, proxy, authentication, certificate and SSL protocol are taken from the
            // protocol in both branches.
            this.RequestTimeout = protocol.RequestTimeout;
            this.ProxyUri = protocol.ProxyUri;
            if (this.ProxyUri != null)
            {
                // Existing credentials with both a user name and a password are written straight
                // into the request. Then m_ProxyCredentials is replaced with the protocol's, and
                // the next pushed update writes those instead.
                if (this.ProxyCredentials != null)
                {
                    if (!string.IsNullOrEmpty(ProxyCredentials.UserName) && !string.IsNullOrEmpty(ProxyCredentials.Password))
                    {
                        m_RequestSetting.SendSetting.ProxySetting.Credentials = this.ProxyCredentials;
                    }
                }
                // When the protocol has no proxy URI, the current proxy credentials are left
                // unchanged.
                this.ProxyCredentials = protocol.ProxyCredentials;
            }
            this.OpenAPIAuthentication = protocol.OpenAPIAuthentication;
            // A null certificate path is stored as an empty string, so CertificateFile does not
            // become null through this path.
            if (protocol.CertificateFile != null)
            {
                this.CertificateFile = protocol.CertificateFile;
            }
            else
            {
                this.CertificateFile = string.Empty;
            }
            // The cast converts between the two SslProtocolType enums by underlying value.
            this.SslProtocolType = (IF.DeviceCommunicationSettingNS.SslProtocolType)protocol.SslProtocolType;
        }

        /// <summary>
        /// Setting with default.
        /// </summary>
        public void InitSettingWithDefault()
        {
            // Every value is read from the process-wide SDKServicePointManager, so calling this
            // again discards per-client changes.
            m_LogSetting.LogInfo.OutputType = (int)SDKServicePointManager.Log.LogLevel;
            m_LogSetting.LogInfo.OutputFolder = SDKServicePointManager.Log.OutputDirectory;
            m_LogSetting.LogInfo.MaxSize = SDKServicePointManager.Log.MaxFileSize;

            // ReceiveSetting takes its values from SDKServicePointManager.Server. The client has
            // no properties for these values, so this is the only place they are set.
            m_RequestSetting.ReceiveSetting.Port = SDKServicePointManager.Server.Port;
            m_RequestSetting.ReceiveSetting.Ssl = SDKServicePointManager.Server.Ssl;
            m_RequestSetting.ReceiveSetting.SslProtocolType = (IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Server.SslProtocolType;
            m_RequestSetting.ReceiveSetting.Timeout = SDKServicePointManager.Server.ReceiveTimeout;
            m_RequestSetting.ReceiveSetting.KeepAliveTimeout = SDKServicePointManager.Server.KeepAliveTimeout;
            m_RequestSetting.ReceiveSetting.CertificateFilePath = SDKServicePointManager.Server.CertificateFilePath;
            m_RequestSetting.ReceiveSetting.ClientCertificateRequired = SDKServicePointManager.Server.ClientCertificateRequired;

            m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;

            // Port and Ssl are written directly here, not through their properties, and the flag
            // is set unconditionally at the end.
            m_RequestSetting.SendSetting.Port = SDKServicePointManager.Client.Port;
            m_RequestSetting.SendSetting.Ssl = SDKServicePointManager.Client.Ssl;
            m_RequestSetting.SendSetting.SslProtocolType = (IF.DeviceCommunicationSettingNS.SslProtocolType)SDKServicePointManager.Client.SslProtocolType;
            m_RequestSetting.SendSetting.CertificateFile = SDKServicePointManager.Client.CertificateFile;
            m_RequestSetting.SendSetting.Timeout = SDKServicePointManager.Client.RequestTimeout;

            m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;

            // With no global proxy, the client's current proxy address and credentials are kept.
            if (SDKServicePointManager.Client.ProxyUri != null)
            {
                this.ProxyUri = SDKServicePointManager.Client.ProxyUri;
                // A new credential is filled with the global user name and password, so later
                // changes to the global object are not shared.
                m_ProxyCredentials = new NetworkCredential(string.Empty, string.Empty);
                m_ProxyCredentials.UserName = SDKServicePointManager.Client.ProxyCredentials.UserName;
                m_ProxyCredentials.Password = SDKServicePointManager.Client.ProxyCredentials.Password;
            }

            // Scans every defined version except Undefine. Each one whose application type string
            // matches overwrites the previous match, so the last match in Enum.GetValues order
            // wins. With no match, the version is left unchanged.
            foreach (FunctionVersionManager.EnumVersion ev in Enum.GetValues(typeof(FunctionVersionManager.EnumVersion)))
            {
                if (FunctionVersionManager.EnumVersion.Undefine == ev)
                {
                    continue;
                }

                IF.Common.FunctionVersionNS.FunctionVersion f = FunctionVersionManager.ToFunctionVersion(ev);
                if (f.ApplicationType == ((int)m_ApplicationType).ToString())
                {
                    // int.Parse throws FormatException if the stored Major or Minor is not a plain
                    // integer.
                    m_FunctionVersion.Major = int.Parse(f.Major);
                    m_FunctionVersion.Minor = int.Parse(f.Minor);
                    m_FunctionVersion.Special = f.Special;
                }
            }

            // Setting the flag forces a full push even when CheckSettingUpdated would find no
            // difference.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();
        }

        /// <summary>
        /// Setting with device description from MFP.
        /// </summary>
        /// <returns>true:success/false:failed</returns>
        public bool InitSettingWithDeviceDescription()
        {
            // The description request uses the manager's IP address and the currently stored proxy
            // settings.
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting setting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            setting.IPAddress = m_MainControlManager.AddressInfo.IPAddress;
            setting.ProxySetting = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS.ProxySetting();
            setting.ProxySetting.Enable = m_RequestSetting.SendSetting.ProxySetting.Enable;
            setting.ProxySetting.ProxyAddress = m_RequestSetting.SendSetting.ProxySetting.ProxyAddress;
            // A fresh credential is always supplied, so a null m_ProxyCredentials results in an
            // empty user name and password.
            setting.ProxySetting.Credentials = new NetworkCredential(string.Empty, string.Empty);
            if (m_ProxyCredentials != null)
            {
                setting.ProxySetting.Credentials.UserName = m_ProxyCredentials.UserName;
                setting.ProxySetting.Credentials.Password = m_ProxyCredentials.Password;
            }
            DeviceDescriptionManager manager = new DeviceDescriptionManager();
            DeviceDescription deviceDescription = new DeviceDescription();
            // GetDeviceDescription fills deviceDescription through the ref parameter, and it may
            // set it to null.
            DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus resultStatus = manager.GetDeviceDescription(setting, ref deviceDescription);
            // A status of "2" fails immediately; other status values fall through to the null
            // check.
            if (resultStatus.ResultStatusInfo == "2")
            {
                return false;
            }
            if (deviceDescription == null)
            {
                return false;
            }
            if (deviceDescription.Configuration != null)
            {
                if (deviceDescription.Configuration.OpenApiConfiguration != null)
                {
                    // The device's advertised port and SSL flag replace the current ones directly.
                    m_RequestSetting.SendSetting.Port = deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                    m_RequestSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                    if (deviceDescription.Configuration.SupportVersionList != null
                        && deviceDescription.Configuration.SupportVersionList.SupportVersion != null)
                    {
                        // Picks the highest protocol version, by major first and then minor. For
                        // example, 1.5, 2.0 and 2.1 give 2.1. On a tie the earlier entry is kept,
                        // and the first entry is compared with itself without effect.
                        OpenApiVersion max = null;
                        foreach (SupportVersion serviceVer in deviceDescription.Configuration.SupportVersionList.SupportVersion)
                        {
                            if (max == null)
                            {
                                max = serviceVer.OpenApiVersion;
                            }
                            if (max.ProtocolVersion.Major < serviceVer.OpenApiVersion.ProtocolVersion.Major)
                            {
                                max = serviceVer.OpenApiVersion;
                            }
                            else if (max.ProtocolVersion.Major == serviceVer.OpenApiVersion.ProtocolVersion.Major)
                            {
                                if (max.ProtocolVersion.Minor < serviceVer.OpenApiVersion.ProtocolVersion.Minor)
                                {
                                    max = serviceVer.OpenApiVersion;
                                }
                            }
                        }
                        if (max != null)
                        {
                            // The chosen protocol version becomes pending in m_OpenAPIVersion and
                            // is pushed by the update at the end.
                            m_OpenAPIVersion.Major = (int)max.ProtocolVersion.Major;
                            m_OpenAPIVersion.Minor = (int)max.ProtocolVersion.Minor;
                            if (max.ImplementVersion != null)
                            {
                                // The implement version is written straight into the request
                                // setting and only when the device reports one; otherwise the
                                // previous strings remain.
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = max.ImplementVersion.Core;
                                m_RequestSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = max.ImplementVersion.DeviceCustomize;
                            }
                        }
                    }
                }
            }
            if (deviceDescription.External != null)
            {
                if (deviceDescription.External.FunctionInfoList.FunctionInfo != null)
                {
                    FunctionInfo max = null;
                    foreach (FunctionInfo functionInfo in deviceDescription.External.FunctionInfoList.FunctionInfo)
                    {
                        // Matching is done on the decimal string form, the same form used for the
                        // request's ApplicationType.
                        if (((int)m_ApplicationType).ToString() == functionInfo.Type.ToString())
                        {
                            // Versions that FunctionVersionManager does not support are skipped,
                            // even if they are higher.
                            if (FunctionVersionManager.IsSupportedFunctionVersion(functionInfo))
                            {
                                if (max == null)
                                {
                                    max = functionInfo;
                                }
                                else
                                {
                                    // The comparison is numeric, so 1.10 ranks above 1.2. Ties
                                    // keep the first supported entry.
                                    if (max.FunctionVersion.Major < functionInfo.FunctionVersion.Major)
                                    {
                                        max = functionInfo;
                                    }
                                    else if (functionInfo.FunctionVersion.Major == max.FunctionVersion.Major)
                                    {
                                        if (max.FunctionVersion.Minor < functionInfo.FunctionVersion.Minor)
                                        {
                                            max = functionInfo;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (max != null)
                    {
                        m_FunctionVersion.Major = (int)max.FunctionVersion.Major;
                        m_FunctionVersion.Minor = (int)max.FunctionVersion.Minor;
                        // Special is cleared, because the device entry does not provide one.
                        m_FunctionVersion.Special = "";
                    }
                }
            }
            // Returns true even when the description had no configuration or function entries, in
            // which case only a push of the current settings happens.
            m_UpdatedSetting = true;
            UpdateMainControlManagerSetting();
            return true;
        }

        /// <summary>
        /// Check whether the device is active or not.
        /// </summary>
        /// <returns>Whether the device is active or not.</returns>
        public bool IsDeviceAlive()
        {
            // Any exception counts as not alive, including the Nack and Fault exceptions raised by
            // CheckConnectionResult and network failures.
            try
            {
                this.ConfirmStatus(new ConfirmDeviceStatusRequest());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// SendToRaw
        /// </summary>
        /// <param name="port">Appnode port.</param>
        /// <param name="request">Request object</param>
        /// <param name="callback">Callback function when completed all process.</param>
        /// <param name="fileStream">File stream.</param>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, System.IO.Stream fileStream)
        {
            // Settings are pushed on the caller's thread before the job is queued, so a
            // configuration error surfaces here and not in the callback.
            this.UpdateMainControlManagerSetting();
            // The pulse is sent while the queue lock is still held. Locks are always taken in the
            // order queue, then m_LockObject, and the worker never holds both.
            lock (m_PrintJobs)
            {
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, fileStream));
                lock (m_LockObject)
                {
                    System.Threading.Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// SendToRaw
        /// </summary>
        /// <param name="port">Appnode port.</param>
        /// <param name="request">Request object</param>
        /// <param name="callback">Callback function when completed all process.</param>
        /// <param name="fileStream">File stream.</param>
        /// <param name="proxy">Proxy information.</param>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, System.IO.Stream fileStream, SocksProxy proxy)
        {
            this.UpdateMainControlManagerSetting();
            lock (m_PrintJobs)
            {
                // proxy must not be null, because its fields are read while building the job.
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, fileStream, proxy.Address, proxy.Port, proxy.UserName, proxy.Password));
                lock (m_LockObject)
                {
                    System.Threading.Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// SendToRaw
        /// </summary>
        /// <param name="port">Appnode port.</param>
        /// <param name="request">Request object</param>
        /// <param name="callback">Callback function when completed all process.</param>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback)
        {
            this.UpdateMainControlManagerSetting();
            lock (m_PrintJobs)
            {
                // Without a stream, the worker opens Setting.FilePath itself and disposes it after
                // sending.
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback));
                lock (m_LockObject)
                {
                    System.Threading.Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// SendToRaw
        /// </summary>
        /// <param name="port">Appnode port.</param>
        /// <param name="request">Request object</param>
        /// <param name="callback">Callback function when completed all process.</param>
        /// <param name="proxy">Proxy information.</param>
        public void SendToRaw(int port, SendToRawRequest request, SendToRawResultEventHandler callback, SocksProxy proxy)
        {
            this.UpdateMainControlManagerSetting();
            lock (m_PrintJobs)
            {
                // A proxy with an empty Address makes the worker use the non-proxy overloads.
                m_PrintJobs.Enqueue(new PrintJob(port, request, callback, proxy.Address, proxy.Port, proxy.UserName, proxy.Password));
                lock (m_LockObject)
                {
                    System.Threading.Monitor.Pulse(m_LockObject);
                }
            }
        }

        /// <summary>
        /// Confirm status
        /// </summary>
        /// <param name="request">Request object</param>
        public void ConfirmStatus(ConfirmStatusRequest request)
        {
            // Unlike SendToRaw, this runs synchronously on the caller's thread and throws on
            // failure.
            this.UpdateMainControlManagerSetting();

            ResConfirm response = new ResConfirm();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo;
            // A prebuilt BaseObject takes priority over converting the request.
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.Confirm(request.BaseObject, ref response);
            }
            else
            {
                statusInfo = m_MainControlManager.Confirm(request.ToReqConfirm(), ref response);
            }
            // The status is checked after the call, so a non-success result throws
            // SDKLibraryNackException or SDKLibraryFaultException.
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Change device panel's screen.
        /// </summary>
        /// <param name="request">Request object</param>
        public void ChangePanelScreen(ChangePanelScreenRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                // Same pattern as ConfirmStatus: the BaseObject is preferred, and a non-success
                // status throws.
                statusInfo = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen());
            }
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Change device panel's screen.
        /// </summary>
        /// <param name="request">Request object</param>
        /// <param name="loginID">Login ID</param>
        public void ChangePanelScreen(ChangeScreenToPanelDialogRequest request, string loginID)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                statusInfo = m_MainControlManager.ChangeScreen(request.BaseObject);
            }
            else
            {
                // loginID is used only when the request has no prebuilt BaseObject.
                statusInfo = m_MainControlManager.ChangeScreen(request.ToReqChangeScreen(loginID));
            }
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Start/Stop idcard polling.
        /// </summary>
        /// <param name="request">Request object</param>
        public void ICCardStartStopPolling(ICCardStartStopPollingRequest request)
        {
            this.UpdateMainControlManagerSetting();

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo;
            if (request.BaseObject != null)
            {
                // The BaseObject is preferred, and a non-success status throws through
                // CheckConnectionResult.
                statusInfo = m_MainControlManager.StartStopPolling(request.BaseObject);
            }
            else
            {
                statusInfo = m_MainControlManager.StartStopPolling(request.ToReqStartStopPolling());
            }
            CheckConnectionResult(statusInfo);
        }

        /// <summary>
        /// Gets the device's IP address.
        /// </summary>
        public string IPAddress
        {
            get
            {
                // Read from the manager, which received the address in the constructor; there is
                // no setter.
                return m_MainControlManager.AddressInfo.IPAddress;
            }
        }

        /// <summary>
        /// Gets or sets the device's port number.
        /// </summary>
        public int Port
        {
            get
            {
                return m_RequestSetting.SendSetting.Port;
            }
            set
            {
                // The flag is raised only on a real change, and the value is stored either way.
                if (m_RequestSetting.SendSetting.Port != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Port = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use SSL.
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_RequestSetting.SendSetting.Ssl;
            }
            set
            {
                // Same change detection as Port; the next request pushes the new value.
                if (m_RequestSetting.SendSetting.Ssl != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Ssl = value;
            }
        }

        /// <summary>
        /// Gets or sets the communication timeout in millisec.
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestSetting.SendSetting.Timeout;
            }
            set
            {
                // The value is stored in SendSetting.Timeout; a change is pushed on the next
                // request.
                if (m_RequestSetting.SendSetting.Timeout != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the CA certificate file path.
        /// </summary>
        public string CertificateFile
        {
            get
            {
                return m_RequestSetting.SendSetting.CertificateFile;
            }
            set
            {
                // Any difference, including null versus empty, counts as a change.
                if (m_RequestSetting.SendSetting.CertificateFile != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.CertificateFile = value;
            }
        }

        /// <summary>
        /// Gets or sets SSL protocol.
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return m_RequestSetting.SendSetting.SslProtocolType;
            }
            set
            {
                // The value is stored as the request-side enum type.
                if (m_RequestSetting.SendSetting.SslProtocolType != value)
                {
                    m_UpdatedSetting = true;
                }
                m_RequestSetting.SendSetting.SslProtocolType = value;
            }
        }

        /// <summary>
        /// Gets or sets the proxy address.
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                // The stored address string is parsed into a new Uri on every read, and only while
                // the proxy is enabled.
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
                // Clearing an already disabled proxy is not a change. Enabling one, or changing
                // its address, is.
                if (value == null)
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        m_UpdatedSetting = true;
                    }
                }
                else
                {
                    if (m_RequestSetting.SendSetting.ProxySetting.Enable)
                    {
                        // The comparison uses AbsoluteUri, the same normalised form that is stored
                        // below.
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
                    // Null disables the proxy and drops the address.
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

        /// <summary>
        /// Gets or sets a value indicating whether to validate request.
        /// </summary>
        public bool Validate
        {
            get
            {
                // Always reports false, and the setter discards its value.
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the device's function version.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // Null and a mismatched ApplicationType are rejected before anything changes.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                if (m_ApplicationType != value.ApplicationType)
                {
                    throw new ArgumentException("value.ApplicationType");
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
                // The caller's object is kept by reference. Later in-place edits do not raise the
                // flag but are still caught by CheckSettingUpdated.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Gets or sets the OpenAPI authentication setting.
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
                    // Null is rejected. The object is kept by reference, and CheckSettingUpdated
                    // detects in-place name or password edits.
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
        /// Gets or sets the device's OpenAPI version.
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
                    // Null is rejected. The object is kept by reference, so in-place edits are
                    // caught by CheckSettingUpdated.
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

        /// <summary>
        /// Gets or sets the proxy credentials.
        /// </summary>
        public NetworkCredential ProxyCredentials
        {
            get
            {
                return m_ProxyCredentials;
            }
            set
            {
                if (value == null)
                {
                    // Assigning null when the field is already null changes nothing.
                    if (m_ProxyCredentials == null)
                    {
                        return;
                    }
                    else
                    {
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                    }
                }
                else
                {
                    // Going from null to a value always counts as a change.
                    if (m_ProxyCredentials == null)
                    {
                        m_UpdatedSetting = true;
                        m_ProxyCredentials = value;
                    }
                    else
                    {
                        // The user name or password must differ to raise the flag. In-place edits
                        // to a shared credential are not detected, because CheckSettingUpdated
                        // does not compare credentials.
                        if (m_ProxyCredentials.UserName != value.UserName)
                        {
                            m_UpdatedSetting = true;
                        }
                        if (m_ProxyCredentials.Password != value.Password)
                        {
                            m_UpdatedSetting = true;
                        }
                        m_ProxyCredentials = value;
                    }
                }
            }
        }
    }
}
