/*
 * Registers a job-log application on a device through the vendor OpenAPI SDK, switches on the
 * device's job logging, and can look up or remove that registration by its name. Each public
 * operation (Install, UnInstall, GetLogAppID) first calls InitSetupManager, which builds a new
 * SetupCommonManager, fetches the device description and configures a MainControlManager with SDK
 * logging, admin login, the device's own port and SSL, and a function version. Install then builds
 * the registration request from the settings and the service function version, sends it with
 * SetApplication, and on success sends a separate job-log settings request. Outcomes are kept in
 * _status and _errorMsg, which Status and Error expose.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;  
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using MirrorPlus.FrameWork.LogManagement;
using Abacus.Konica;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using System.IO;
using AbacusMFPCommonLib;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using ProtocolVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion;

namespace Belnetor.Konica
{
    /// <summary>
    /// Settings for registering the job-log app. OpenSDKVersion defaults to "2.0" when the caller
    /// does not set it.
    /// </summary>
    public class KonicaLogApplicationSettings 
    {
        /// <summary>
        /// Copied into the job-log primary setting Address of the registration request.
        /// </summary>
        public string ServerAddress=string.Empty;
        /// <summary>
        /// Sent as its decimal string in PrimarySetting.PortNo, so 8080 becomes "8080".
        /// </summary>
        public int ServerPort;
        public bool NearFullSettingsNotification;
        /// <summary>
        /// Target of every device call here: the description fetch, the MainControlManager
        /// constructor, the application list, the delete and the job-log settings call.
        /// </summary>
        public string DeviceIPAddress = string.Empty;
        public int DeviceOpenAPIPort;
        public bool UseSSL;
        /// <summary>
        /// Used as the login operator password and as the OpenAPI authentication password, both
        /// under the user name "Admin", and passed to the delete and job-log settings calls.
        /// </summary>
        public string AdminPassword="";
        /// <summary>
        /// Passed to the SetupCommonManager constructor on every InitSetupManager call.
        /// </summary>
        public string OpenSDKVersion ="2.0";
    }

    /// <summary>
    /// Registers the job-log app on a device and turns on device job logging. Each public call
    /// re-runs InitSetupManager, so the device must be reachable every time.
    /// </summary>
    public class KonicaLogAppSetup
    {
        /// <summary>
        /// Set at the end of Install and set false when InitSetupManager throws. UnInstall and
        /// GetLogAppID never change it.
        /// </summary>
        bool _status;
        KonicaLogApplicationSettings _appSettings;
        /// <summary>
        /// Reassigned only once the device description fetch has succeeded. After a failed fetch it
        /// keeps the instance from an earlier call, or stays null.
        /// </summary>
        private MainControlManager m_SetupManager;
        /// <summary>
        /// Recreated at the start of every InitSetupManager call, even when the later steps fail.
        /// </summary>
        private Abacus.Konica.SetupCommonManager m_SetupCommonManager;

        /// <summary>
        /// Holds the latest message. Install overwrites it with statInfo.ErrorInfo on every path
        /// that gets past InitSetupManager.
        /// </summary>
        string _errorMsg = string.Empty;

        #region constructor

        /// <summary>
        /// Only stores the settings reference and does not contact the device, so changes made to
        /// the settings object later take effect on the next public call.
        /// </summary>
        public KonicaLogAppSetup(KonicaLogApplicationSettings appsettings)
        {
            this._appSettings = appsettings;
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// After an InitSetupManager failure this holds the connect or exception message set there.
        /// </summary>
        public string Error { get { return _errorMsg; } }
        public bool Status { get { return _status; } }

        /// <summary>
        /// Builds the registration request. It reads m_SetupCommonManager, so InitSetupManager must
        /// have succeeded first.
        /// </summary>
        private ReqApplicationRegistration GetApplicationSettings()
        {
            ReqApplicationRegistration reqObj = new ReqApplicationRegistration();
            reqObj.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration();
            // The Name must stay "Belnetor Log", because UnInstall and GetLogAppID find the
            // registration by that exact string, ignoring case.
            reqObj.ApplicationRegistration.ID = "BelnetorLog";
            reqObj.ApplicationRegistration.Name = "Belnetor Log";
            reqObj.ApplicationRegistration.Node = "ABS003";

            reqObj.ApplicationRegistration.FunctionVersion = new FunctionVersion();
            // Registration uses application type "4", while the communication setting in
            // InitSetupManager uses "6".
            reqObj.ApplicationRegistration.FunctionVersion.ApplicationType = "4";
            // Version 1.0, 3.5 and 3.6 map directly. Any other value registers as 1.0.
            switch (m_SetupCommonManager.ServiceFunctionVersion)
            {
                case "1.0":
                    reqObj.ApplicationRegistration.FunctionVersion.Major = "1";
                    reqObj.ApplicationRegistration.FunctionVersion.Minor = "0";
                    break;

                    
                
                case "3.5":
                    reqObj.ApplicationRegistration.FunctionVersion.Major = "3";
                    reqObj.ApplicationRegistration.FunctionVersion.Minor = "5";
                    break;
                
                
                case "3.6":
                    reqObj.ApplicationRegistration.FunctionVersion.Major = "3";
                    reqObj.ApplicationRegistration.FunctionVersion.Minor = "6";
                    break;

                default:
                    reqObj.ApplicationRegistration.FunctionVersion.Major = "1";
                    reqObj.ApplicationRegistration.FunctionVersion.Minor = "0";
                    break;
            }


            reqObj.RegistrationType = new RegistrationType();
            // Registration type is always "1" for this app.
            reqObj.RegistrationType.Type = "1";
            // A solution key is attached only when the setup version is exactly "3.5" and the key
            // file exists. Otherwise the request goes without one.
            if(m_SetupCommonManager.SetupFunctionVersion=="3.5")
            {
                // Path is the Konica root directory plus the separator and "SolutionKey.dat", for
                // example root\SolutionKey.dat on Windows.
                string solKeyPath = Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "SolutionKey.dat";
                string solKey = string.Empty;
                if (File.Exists(solKeyPath))
                {
                    // Opened read-only with FileShare.Read, so another reader can keep the file
                    // open while it is read here.
                    using (FileStream fs = new FileStream(solKeyPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // The buffer is sized to the whole file length before a single Read call.
                        byte[] arr = new byte[fs.Length];

                        fs.Read(arr,0,arr.Length);

                        // The key file is sent as uppercase hex with no separators, for example
                        // bytes 0A 1B become "0A1B".
                        solKey = BitConverter.ToString(arr).Replace("-", "");
                    }

                    // Set only inside the exists branch. When the file is missing, SolutionKey is
                    // left as the new request object has it.
                    reqObj.SolutionKey = solKey;
                    
                }
             

            }


            reqObj.DetailSetting = new DetailSetting();
            reqObj.DetailSetting.JobLog = new JobLog();
            reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
            reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting = new PrimarySetting();
            reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.Address =this._appSettings.ServerAddress;
            // The server address and port placed here are the ones the job-log setting carries.
            // The device connection itself uses the port from the device description.
            reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.PortNo = this._appSettings.ServerPort.ToString();
            reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.SslSetting = new SslSetting();
            // SSL and near-full notification both use "2" for on and "1" for off.
            if (this._appSettings.UseSSL)
            {
                reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.SslSetting.Enable = "2";
            }
            else
            {
                reqObj.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.SslSetting.Enable = "1";

            }
            reqObj.DetailSetting.JobLog.NearFullSetting = new NearFullSetting();
            if (this._appSettings.NearFullSettingsNotification)
            {
                reqObj.DetailSetting.JobLog.NearFullSetting.Enable = "2";
            }
            else
            {
                reqObj.DetailSetting.JobLog.NearFullSetting.Enable = "1";
            }
           return reqObj;
        }
        /// <summary>
        /// Runs InitSetupManager, registers the app, and on a TotalStatus of "1" also enables job
        /// logging. The result is returned and also copied into Status and Error.
        /// </summary>
        public bool Install()
        {
            // Collects Result and ErrorInfo from whichever path runs, so they can be copied into
            // _status and _errorMsg in one place at the end.
            Abacus.Konica.StatusInfo statInfo = new Abacus.Konica.StatusInfo();
            try
            {
                //initilize setup manager object
                if (!InitSetupManager())
                    return false;


                if (this.m_SetupManager == null)
                {
                    _errorMsg = "Failed to create setupmanager";
                    _status = false;
                    return false;
                }

                //set log settings
                ResApplicationRegistration resObj = new ResApplicationRegistration();
                // The request is built only at this point, after InitSetupManager has set the
                // service version it reads.
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo appStatus = this.m_SetupManager.SetApplication(this.GetApplicationSettings(), ref resObj);

                // Only a TotalStatus of "1" counts as registered.
                if (appStatus.TotalStatus == "1"  )
                {
                    // int.Parse throws when No is null or not numeric. The catch below then
                    // reports failure with that message even though registration was accepted.
                    int newAppId = int.Parse(resObj.ApplicationRegistration.No);
                    // A failure to change the log settings still reports success and only sets a
                    // message in Error.
                    if (!this.ChangeDeviceLogSettings())
                        statInfo.ErrorInfo = "Application installed but device settings not changed";
                    statInfo.Result = true;
                }
                else
                {
                    statInfo.Result = false;
                    // The error text is built by ToErrorString from the status error list returned
                    // by SetApplication.
                    statInfo.ErrorInfo = m_SetupCommonManager.ToErrorString(appStatus.ErrorInfoList.StatusErrorInfo);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from building the request or from
                // ChangeDeviceLogSettings, ends here and returns false with the exception message.
                LogManager.Trace("KonicaLogAppSetup.Install", ex);
                statInfo.ErrorInfo = ex.Message;
                statInfo.Result = false;
            }
            // Reached on both the success and the failure path, so a successful Install also
            // replaces Error with statInfo.ErrorInfo.
            _errorMsg = statInfo.ErrorInfo;
            _status = statInfo.Result;
            return statInfo.Result;

        }

        /// <summary>
        /// Returns false when device setup fails or the delete does not succeed, and true when the
        /// delete succeeds or no "Belnetor Log" app is found.
        /// </summary>
        public bool UnInstall(int appID)
        {
            Abacus.Konica.StatusInfo resObj = new Abacus.Konica.StatusInfo();
            resObj.Result = false;
            // Device setup has to succeed before the lookup, and a setup failure returns false. An
            // app that is not found returns true. The appID argument is replaced by the lookup
            // result.
            if (!InitSetupManager())
                return false;
            //find application id
            if (!this.GetInstalledApplicationDetails("Belnetor Log", out appID))
                return true;

            // unistall the application
            try
            {
                // The two trailing null arguments are passed as they stand, the same as in the
                // other SetupCommonManager calls here.
                resObj = m_SetupCommonManager.DeleteApplication(this._appSettings.DeviceIPAddress, this._appSettings.AdminPassword, appID, null, null);
            }
            catch (Exception ex)
            {
                // On a throw, resObj keeps Result false from the line above, so the method returns
                // false with the exception message in Error. A failure reported without an
                // exception leaves Error as it was.
                LogManager.Trace("KonicaLogAppSetup.UnInstall", ex);
               _errorMsg = ex.Message;
            }

            if (resObj.Result)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Asks the device for its application list and returns the number of the first entry whose
        /// name matches. It depends on m_SetupCommonManager from InitSetupManager.
        /// </summary>
        private bool GetInstalledApplicationDetails(string appName, out int appID)
        {
            ApplicationInfoCollection appList = new ApplicationInfoCollection();
            // A failed list call skips the loop and ends with appID -1 and false, the same as no
            // match.
            Abacus.Konica.StatusInfo actionRes = this.m_SetupCommonManager.GetApplicationList(this._appSettings.DeviceIPAddress, null, null, out appList);

            if (actionRes.Result)
            {
                foreach (ApplicationInfo item in appList)
                {
                    // This match is a plain case-insensitive compare with no hyphen normalisation,
                    // unlike the print app.
                    if (item.Name.Equals(appName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Returns on the first match, so when several entries share the name only
                        // the first listed number is used.
                        appID = item.No;
                        return true;
                    }

                }
            }
            // The out parameter must be assigned on every path. -1 marks not found for GetLogAppID
            // and its callers.
            appID= -1;
            return false;


        }

        /// <summary>
        /// Fetches the device description first. A failed fetch stops setup before the
        /// communication manager is created, and the device's own OpenAPI port and SSL settings are
        /// used after that.
        /// </summary>
        private bool InitSetupManager()
        {
            try
            {
                // Built for the JobManagement application type with the configured SDK version.
                // Both version switches in this class read ServiceFunctionVersion from it.
                m_SetupCommonManager = new Abacus.Konica.SetupCommonManager(Abacus.Konica.ApplicationType.JobManagement, this._appSettings.OpenSDKVersion);

                DeviceDescription devDesc;

                // Fetches the device description from DeviceIPAddress. The port and SSL used below
                // come from its Configuration.
                Abacus.Konica.StatusInfo getDevDescCommonResult = m_SetupCommonManager.GetDeviceDescription(this._appSettings.DeviceIPAddress, out devDesc);
                if (!getDevDescCommonResult.Result)
                {
                    // Only the message is set on this path. _status is left unchanged.
                    _errorMsg = "failed to connect to device";
                    return false;
                }

                // Bound to the device IP. The settings applied below must be in place before
                // SetApplication is called in Install.
                m_SetupManager = new MainControlManager(this._appSettings.DeviceIPAddress);


                CommonLibrarySetting comSetting = new CommonLibrarySetting();
                // The SDK's own log output is written to the Konica root directory, with the
                // MaxSize and OutputType values given here.
                comSetting.LogInfo = new LogInfo
                {
                    OutputFolder = Abacus_Konica_Helper.GetKonicaRootDirectory(),
                    MaxSize = 10,
                    OutputType = 0x2
                };

                m_SetupManager.InitCommonLibrarySetting(comSetting);


                DeviceCommunicationSetting deviceComSetting = new DeviceCommunicationSetting();

                deviceComSetting.DeviceLoginSetting = new DeviceLoginSetting();
                deviceComSetting.DeviceLoginSetting.DeviceLock = "1";
                // The operator name is always "Admin". Only the password comes from settings.
                deviceComSetting.DeviceLoginSetting.OperatorInfo = new OperatorInfo
                {
                    UserName = "Admin",
                    UserPassword = _appSettings.AdminPassword
                    
                };


                deviceComSetting.SendSetting = new SendSetting();
                // Timeout is 30000, versus 120 for the print app's server timeout.
                deviceComSetting.SendSetting.Timeout = 30000;
                // Because Ssl and PortNo come from the device description, the DeviceOpenAPIPort
                // and UseSSL settings have no effect on this connection. UseSSL only affects the
                // job-log server setting.
                deviceComSetting.SendSetting.Ssl = devDesc.Configuration.OpenApiConfiguration.Ssl;
                deviceComSetting.SendSetting.Port = devDesc.Configuration.OpenApiConfiguration.PortNo;
                deviceComSetting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
                // The protocol version is fixed at 101.0 whatever the SDK version is.
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                deviceComSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                deviceComSetting.SendSetting.OpenAPIAuthentication = new OpenAPIAuthentication
                {
                    UserName = "Admin",
                    Password = this._appSettings.AdminPassword
                };

                deviceComSetting.FunctionVersionSetting = new FunctionVersionSetting();
                deviceComSetting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
                deviceComSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
                // The communication function version is 2.0 for 1.0 and any unknown value, 3.5 and
                // 3.6 otherwise. This differs from the registration mapping, which uses 1.0.
                switch (m_SetupCommonManager.ServiceFunctionVersion)
                {
                    case "1.0": deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = "2";
                        deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
                        break;
                    case "3.5": deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = "3";
                        deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = "5";
                        break;
                    case "3.6": deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = "3";
                        deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = "6";
                        break;
                    default: deviceComSetting.FunctionVersionSetting.FunctionVersion.Major = "2";
                        deviceComSetting.FunctionVersionSetting.FunctionVersion.Minor = "0";
                        break;
                }

                // Reaching this line is the only way InitSetupManager returns true, so true means
                // both managers are built and configured.
                m_SetupManager.InitDeviceCommunicationSetting(deviceComSetting);
                return true;

            }
            catch (Exception ex)
            {
                // Any exception, including a null Configuration or OpenApiConfiguration in the
                // description, is logged and returns false with its message in Error.
                LogManager.Trace("KonicaLogSetup.InitSetupManager", ex);
                _errorMsg = ex.Message;
                _status = false;
            }
            return false;
        }

        /// <summary>
        /// Turns on device job logging. It returns false when the call throws or reports a failure.
        /// </summary>
        private bool ChangeDeviceLogSettings()
        {
            Abacus.Konica.StatusInfo statInfo = null;
            try
            {
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
                // Setting type "5" is sent with the job-log block below.
                req.SettingType = "5";
                req.JobLog = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog();
                req.JobLog.Enable = "2";
                req.JobLog.FullSetting = new FullSetting();
                // The FullSetting operation and the three ObtainInfo values below are sent as they
                // stand, with no link to the settings object.
                req.JobLog.FullSetting.Operation = "1";

                req.JobLog.JobLogFunction = new JobLogFunction();
                req.JobLog.JobLogFunction.ObtainInfo = new ObtainInfo();
                req.JobLog.JobLogFunction.ObtainInfo.Audit = "1";
                req.JobLog.JobLogFunction.ObtainInfo.Account = "1";
                req.JobLog.JobLogFunction.ObtainInfo.Total = "2";
                // Uses the common manager with the device IP and admin password, not
                // m_SetupManager.
                statInfo = this.m_SetupCommonManager.SetJobLogSettings(this._appSettings.DeviceIPAddress, this._appSettings.AdminPassword, req, null, null);
            }
            catch (Exception ex)
            {
                // Only logged. Error is not changed here, and Install sets its own message when
                // this returns false.
                LogManager.Trace("KonicaLogAppSetup.ChangeDeviceLogSettings", ex);

            }
            // statInfo stays null if creating the request throws, so that case also returns false.
            return statInfo != null && statInfo.Result;


        }

        /// <summary>
        /// Returns -1 when the device is unreachable or the log app is not registered.
        /// </summary>
        public int GetLogAppID()
        {
            // Stays -1 when InitSetupManager fails, because the lookup is then skipped.
            int appID = -1;
            if (this.InitSetupManager())
            {
                // The lookup writes -1 into appID when the list fails or no entry matches, so the
                // return value alone tells the caller the outcome.
                this.GetInstalledApplicationDetails("Belnetor Log", out appID);
                
            }
            return appID;
        }
        #endregion
    }

}
