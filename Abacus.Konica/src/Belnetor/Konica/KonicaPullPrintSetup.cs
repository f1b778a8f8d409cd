/*
 * Registers and removes a pull-print application on a Konica device through the SDK's
 * SetupCommonManager, using device address, admin password, server endpoint and auth mode from a
 * PullPrintAppSettings object. The constructor builds one setup manager, and every later call uses
 * it. Install checks that the device answers and looks the app up by name. If the app is absent,
 * it registers a PullApplicationSetting and then sets the device's application button label.
 * UnInstall finds the app by the same name and deletes it. Both report their outcome through
 * fields read back via Status and Error.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using MirrorPlus.FrameWork.LogManagement;
using System.IO;
using Abacus.Konica;

namespace Belnetor.Konica
{
    public class KonicaPullPrintSetup
    {
        #region VARIABLES

        /// <summary>
        /// Supplies device IP, admin password, server endpoint, SSL flag and auth mode. It is read
        /// again on every call, so later changes to it affect the next Install or UnInstall.
        /// </summary>
        PullPrintAppSettings _appSettings;
        SetupCommonManager _setupManager;

        /// <summary>
        /// Status and error fields are overwritten by Install and UnInstall rather than reset, so a
        /// branch that leaves one untouched keeps its value from an earlier call.
        /// </summary>
        bool _status;
        /// <summary>
        /// Codes set here are -1 when the setup manager cannot be created, -2 when the device is
        /// unreachable or a list or delete call fails, and 0 when the app is already installed.
        /// </summary>
        int _errorNo;
        string _errorMsg=string.Empty;
        /// <summary>
        /// Serves both as the registered application name and as the lookup key for Install and
        /// UnInstall. Changing it means an app registered under the old name is no longer found.
        /// </summary>
        public static string _APPNAME="Belnetor Print Retrieval";
        #endregion

        #region Constructor
        /// <summary>
        /// The settings object must be non-null, because InitSetupManager reads its SDK version
        /// straight away.
        /// </summary>
        public KonicaPullPrintSetup(PullPrintAppSettings oSettings)
        {
            this._appSettings = oSettings;
            this.InitSetupManager();
        }
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Holds text from the last Install or UnInstall. After an already-installed Install it is
        /// non-empty even though Status is true.
        /// </summary>
        public string Error { get { return _errorMsg; } }
        /// <summary>
        /// Only Install sets this. UnInstall leaves it as it was.
        /// </summary>
        public bool Status { get { return _status; } }

        /// <summary>
        /// Builds the registration payload that Install sends with SetPullApplication.
        /// </summary>
        PullApplicationSetting BuildPullPrintApplicationObject()
        {
            PullApplicationSetting appObj = new PullApplicationSetting();
            // Any version string not listed falls to FVB_2_0. For example, "3.0" or a null value
            // both register as 2.0.
            switch (_setupManager.ServiceFunctionVersion)
            {
                case "2.0": appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_2_0); break;
                case "2.1": appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_2_1); break;
                case "2.5": appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_2_5); break;
                case "3.5": appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_3_5); break;
                case "3.6": appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_3_6); break;
               
                default: appObj.SetFunctionVersionType(PullFunctionVersionType.FVB_2_0); break;
            }
            appObj.AutoNumbering = true;

            appObj.Name = _APPNAME;
            appObj.ID = "BelnetorPCRPR";
            // The same literal is set again as Function.AppNode below.
            appObj.Node = "ABC002";
           
            appObj.Server.Address = _appSettings.ServerIP;
            appObj.Server.Port = _appSettings.ServerOpenAPIPort;
            appObj.Server.UseSSL = _appSettings.UseSSL;
            appObj.Server.Timeout =120;

            // Only the Belnetor auth mode asks the device to authenticate users first. Every other
            // mode registers the app as not authenticated.
            if (_appSettings.AuthentacationMode == eAuthMode.Abacus)
                appObj.Function.AuthenticationType = ApplicationAuthenticationType.Silent;
            else
                appObj.Function.AuthenticationType = ApplicationAuthenticationType.None;

            appObj.Function.EnableJobNotify = false;
            appObj.Function.AppNode= "ABC002";
            
            // The icon path is the Konica root directory plus AppIcons and LogoIcon.dat, joined
            // with the platform separator.
            IconRegistrationItem logoIconReg = new IconRegistrationItem
            {
                IconFilePath = Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "AppIcons" + Path.DirectorySeparatorChar + "LogoIcon.dat",
                IconNumber = 0 
            };
            appObj.LogoIcon = logoIconReg;
            return appObj;
              
        }

        /// <summary>
        /// Returns true when the app is newly registered or already present. Every failure path,
        /// including any exception, returns false with a message in Error.
        /// </summary>
        public bool Install()
        {
            try
            {
                // A null facade stops here before any device call, with code -1.
                MainControlManagerFacade facadeObj = _setupManager.CreateSetupManager(_appSettings.DeviceIP, _appSettings.AdminPassword, null, null);
                if (facadeObj == null)
                {
                    LogManager.Trace("KonicaPullPrintSetup.Install", TraceCategoryType.E, "--Failed to create setup manager");

                    _errorMsg = "Failed to Create setupmanager";
                    _errorNo = -1;
                    _status = false;
                    return false;
                }

                LogManager.Trace("KonicaPullPrintSetup.Install", TraceCategoryType.FullDebug, "--setupmanager cerated successfully");

                //check device is conected.
                ConnectionResult conRes = facadeObj.IsDeviceAlive();
                // Any result other than Success, including Warning, is treated as an unreachable
                // device with code -2.
                if (conRes == ConnectionResult.Success)
                {
                    int appId = -1;
                    // The name lookup runs before registration, so calling Install again does not
                    // register a second copy.
                    if (GetInstalledApplicationDetails(_APPNAME, out appId))
                    {
                        _errorMsg = "Belnetor Print Retrieval already installed";
                        _errorNo = 0;
                        _status = true;
                        return true;
                    }

                    //install application to device
                    SDKServicePointManager.ApplicationRegistration.OutputXmlFile = false;
                    // Built only after the device check and the lookup, so the payload exists only
                    // when registration will be attempted.
                    PullApplicationSetting appSettingObj = this.BuildPullPrintApplicationObject();

                    int newAppID = 0;
                     conRes = facadeObj.SetPullApplication(appSettingObj, out newAppID);
                    
                    // Warning counts as success here, unlike the IsDeviceAlive check above.
                    if (conRes == ConnectionResult.Success || conRes == ConnectionResult.Warning)
                    {
                        LogManager.Trace("KonicaPullPrintSetup.Install", TraceCategoryType.FullDebug, "Successfully application installed id = " + newAppID.ToString());
                        _status = true;
                        _errorMsg = string.Empty;
                        // The button label becomes "APP" when other apps stay on the device and
                        // "Belnetor" when this is the only one. The check runs after registration,
                        // so the new app is already in the list.
                        if (this.HasInstalledApplications())
                        {
                            this._setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "APP", null, null);
                        }
                        else
                        {
                            this._setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "Belnetor", null, null);
                        }
                        return true;
                    }                   
                    else
                    {
                        _status = false;
                        // The message comes from the facade's last connection error. _errorNo is
                        // not set in this branch, so it keeps its earlier value.
                        _errorMsg = _setupManager.ToErrorString(facadeObj.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                        LogManager.Trace("KonicaPullPrintSetup.Install", TraceCategoryType.E, "--failed to installer application error=", _errorMsg);
                        return false;
                    }
                }
                else
                {
                    LogManager.Trace("KonicaPullPrintSetup.Install", TraceCategoryType.E, "Target MFP is not available for communication");
                    _errorMsg = "Target MFP is not available for communication";
                    _errorNo = -2;
                    _status = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("KonicaPullPrintSetup.Install",ex);
                // _errorNo is not updated on an exception.
                _errorMsg = ex.Message;
                _status = false;
                return false;              
            }
           
           
        }

        /// <summary>
        /// The appID argument is replaced by the name lookup below before it is used, so the value
        /// passed in has no effect.
        /// </summary>
        public bool UnInstall(int appID)
        {
            StatusInfo resObj = new StatusInfo();
            resObj.Result = false;
            //find application id
            ApplicationInfoCollection appList;
            // This call only checks that the device can list applications. On failure it returns
            // false with code -2 and the device's error text. The lookup below fetches the list
            // again.
            StatusInfo listRes = _setupManager.GetApplicationList(this._appSettings.DeviceIP, null, null, out appList);
            if (!listRes.Result)
            {
                _errorNo = -2;
                _errorMsg = listRes.ErrorInfo;
                return false;
            }
            // If no app with this name is found, UnInstall returns true, treating nothing to
            // remove as success.
            if (!GetInstalledApplicationDetails(_APPNAME, out appID))
                return true;

            //unistall the application
            try
            {
                // If this throws, resObj keeps the Result false set above, so control falls
                // through to the failure path at the end.
                resObj = _setupManager.DeleteApplication(_appSettings.DeviceIP,_appSettings.AdminPassword, appID, null, null);
            }
            catch (Exception ex)
            {
                LogManager.Trace("KonicaPullPrintSetup.UnInstall", ex);
                _errorMsg = ex.Message;
            }

            if (resObj.Result)
            {
                // After a successful delete, the label is always set to "APP", whatever other apps
                // remain.
                this._setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "APP", null, null);
                return true;
            }
            _errorNo = -2;
            _errorMsg =  resObj.ErrorInfo;
            return false;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Spaces become hyphens on both sides before a case-insensitive compare. For example,
        /// "Belnetor Print Retrieval" matches "belnetor-print-retrieval". A failed list call reads
        /// as not installed.
        /// </summary>
        private bool GetInstalledApplicationDetails(string appName, out int appID)
        {
            // The first matching entry in list order supplies the ID. The compare uses the current
            // culture.
            ApplicationInfoCollection appList = new ApplicationInfoCollection();
            StatusInfo actionRes = _setupManager.GetApplicationList(this._appSettings.DeviceIP, null, null, out appList);
            string itemName = string.Empty;
            appName=appName.Replace(" ", "-");
            if (actionRes.Result)
            {
                foreach (ApplicationInfo item in appList)
                {
                    itemName = item.Name.Replace(" ", "-");
                    if(itemName.Equals(appName,StringComparison.CurrentCultureIgnoreCase))
                    {
                        appID = item.No;
                        return true;
                    }

                }
            }
            // appID is -1 both when the list call fails and when no name matches.
            appID = -1;
            return false;

        }

        /// <summary>
        /// Returns true if any app is present that is neither application type 4 to 7 nor has
        /// "Belnetor" in its name. A failed list call returns false.
        /// </summary>
        private bool HasInstalledApplications()
        {
            // The loop does not stop early. For example, a list holding only "Belnetor Print
            // Retrieval" and a type "4" app returns false, but adding any type "1" app without
            // "Belnetor" in its name makes it true.
            ApplicationInfoCollection appList = new ApplicationInfoCollection();
            StatusInfo actionRes = _setupManager.GetApplicationList(this._appSettings.DeviceIP, null, null, out appList);
            bool hasApps = false;
            if (actionRes.Result)
            {
                foreach (ApplicationInfo item in appList)
                {
                    if (item.FunctionVersion.ApplicationType != "4" && item.FunctionVersion.ApplicationType != "5" &&
                        item.FunctionVersion.ApplicationType != "6" && item.FunctionVersion.ApplicationType != "7" && !item.Name.Contains("Belnetor"))
                        hasApps = true;
                }
            }
            return hasApps;

        }

        private void InitSetupManager()
        {
            // The SDK version is read once here, so changing it in the settings later does not
            // affect this instance.
            this._setupManager = new SetupCommonManager(Abacus.Konica.ApplicationType.PullPrint, this._appSettings.OpenSKDVersion);            
        }
        #endregion
    }
}
