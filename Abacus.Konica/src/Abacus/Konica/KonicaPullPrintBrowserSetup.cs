/*
 * Registers a pull-print browser application named "Abacus Print Retrieval Web" on a Konica MFP
 * through the OpenAPI SDK, and removes it again. The constructor creates one SetupCommonManager,
 * which every later device call goes through. Install checks that the device answers and skips
 * registration if an application with that name is already listed. Otherwise it builds the
 * application setting, including the retrieval page URL, and registers it, then renames the
 * device's application button. UnInstall finds the application by name and deletes it. The outcome
 * of the last call is reported through Status and Error.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using MirrorPlus.FrameWork.LogManagement;

namespace Abacus.Konica
{
    /// <summary>
    /// This class is responsible for install print browser on target MFP
    /// </summary>
    public class KonicaPullPrintBrowserSetup
    {
        /// <summary>
        /// These fields hold the outcome of the most recent call: _errorMsg is returned by Error
        /// and _status by Status, but only Install sets _status.
        /// </summary>
        string _errorMsg = string.Empty;
        bool _status;
        int _errorNo;

        PullPrintAppSettings _appSettings;
        SetupCommonManager _setupManager;

        /// <summary>
        /// InitSetupManager must run here, because every other method uses _setupManager without a
        /// null check.
        /// </summary>
        public KonicaPullPrintBrowserSetup(PullPrintAppSettings oSettings)
        {
            _appSettings = oSettings;
            InitSetupManager();
        }
        public string Error { get { return _errorMsg; } }
        public bool Status { get { return _status; } }
        private string MakePRURL()
        {
            string url = "http://";
            url += _appSettings.ServerIP;
            url += "/AbacusAuth/XPRLite.aspx?serial=";
            url += _appSettings.DeviceSerial;
            if (_appSettings.AuthentacationMode != eAuthMode.Abacus)
            {
                url += "&login=true";
            }

            if (_appSettings.EnablePrintOptions)
            {
                url += "&options=true&copies=true&duplex=true&color=true";
            }
            return url;

        }
        /// <summary>
        /// Maps the manager's ServiceFunctionVersion string to the SDK enum. Only "1.0", "1.1",
        /// "3.5" and "3.6" are recognised, and any other string, including null, falls back to
        /// Version1_0.
        /// </summary>
        private PullBrowserApplicationSetting BuildPullPrintApplicationObject()
        {
            PullBrowserApplicationSetting oApp = new PullBrowserApplicationSetting();

            switch (_setupManager.ServiceFunctionVersion)
            {
                case ("1.0"):
                    oApp.SetFunctionVersionType(PullBrowserFunctionVersionType.Version1_0);
                    break;
                case ("1.1"):
                    oApp.SetFunctionVersionType(PullBrowserFunctionVersionType.Version1_1);
                    break;
                case ("3.5"):
                    oApp.SetFunctionVersionType(PullBrowserFunctionVersionType.Version3_5);
                    break;
                case ("3.6"):
                    oApp.SetFunctionVersionType(PullBrowserFunctionVersionType.Version3_6);
                    break;
                default:
                    oApp.SetFunctionVersionType(PullBrowserFunctionVersionType.Version1_0);
                    break;
            }
            
            oApp.AutoNumbering = true;
            oApp.Name = "Abacus Print Retrieval Web";
            oApp.ID = "ABCPRW";
            oApp.Node = "ABC004";
            oApp.Server.Address = _appSettings.ServerIP;
            oApp.Server.Port = _appSettings.ServerOpenAPIPort;
            oApp.Server.UseSSL = _appSettings.UseSSL;
            oApp.Server.Timeout = 120;
            // Abacus authentication makes the device authenticate silently through the relay
            // server. Every other mode uses Custom, which is the case where MakePRURL adds
            // login=true to the URL.
            if (_appSettings.AuthentacationMode == eAuthMode.Abacus)
            {
                oApp.Function.AuthenticationType = ApplicationAuthenticationType.Silent;
                oApp.Function.WithRelayServerAuthentication = true;
            }
            else
            {
                oApp.Function.AuthenticationType = ApplicationAuthenticationType.Custom;
            }

            oApp.Function.EnableJobNotify = false;
            oApp.Function.AppNode = "ABC004";
            oApp.Browser.FolderID = "AbacusPR";
            oApp.Browser.Timeout = 60;
            oApp.Browser.Cookie = CookieType.Xsrf;

            // Any exception from building this Uri, or from the rest of this method, reaches the
            // catch block in Install.
            oApp.Browser.Url = new Uri( MakePRURL());

            IconRegistrationItem icon = new IconRegistrationItem();
            // The icon file is expected at AppIcons/LogoIcon.dat under the directory given by
            // GetKonicaRootDirectory.
            icon.IconFilePath = (Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "AppIcons" + Path.DirectorySeparatorChar + "LogoIcon.dat");
            icon.IconNumber = 0;
            oApp.LogoIcon = icon;

            return oApp;
        }
        /// <summary>
        /// Returns true both after a new registration and when the application is already present.
        /// It returns false if the setup manager cannot be created, the device does not answer,
        /// registration fails or any exception is thrown.
        /// </summary>
        public bool Install()
        {
            try
            {

                MainControlManagerFacade mngr = _setupManager.CreateSetupManager(_appSettings.DeviceIP, _appSettings.AdminPassword, null, null);
                if (mngr == null)
                {
                    LogManager.Trace("KonicaPullPrintBrowserSetup.Install", TraceCategoryType.Error, "--Failed to create setup manager");
                    _errorMsg = "Failed to Create setupmanager";
                    _errorNo = -1;
                    _status = false;
                    return false;
                }
                LogManager.Trace("KonicaPullPrintBrowserSetup.Install", TraceCategoryType.Info, "--setupmanager cerated successfully");

                ConnectionResult result = mngr.IsDeviceAlive();
                if (result == ConnectionResult.Succeeded)
                {
                    ///Check already installed status
                    int appID=-1;
                    // The name check ignores case under the current culture. The application
                    // number it returns is not used here.
                    if (GetInstalledApplicationDetails("Abacus Print Retrieval Web", out appID))
                    {
                        _errorMsg = "Abacus Print Retrieval Web already installed";
                        _errorNo = 0;
                        _status = true;
                        return true;
                    }

                    // This flag belongs to the SDK's shared SDKServicePointManager, so it is set
                    // before each registration rather than per application.
                    SDKServicePointManager.ApplicationRegistration.OutputXmlFile = false;
                    PullBrowserApplicationSetting oApp = BuildPullPrintApplicationObject();
                    int id =0;
                    result = mngr.SetPullBrowserApplication(oApp, out id);
                    // Unexecuted is handled the same as Succeeded.
                    if (result == ConnectionResult.Succeeded || result == ConnectionResult.Unexecuted)
                    {
                        LogManager.Trace("KonicaPullPrintBrowserSetup.Install", TraceCategoryType.Info, "Successfully application installed id = " + id.ToString());
                        _status = true;
                        _errorMsg = string.Empty;
                        // HasInstalledApplications runs after registration, so the new Abacus
                        // application is already in the list, but it is excluded by its name. The
                        // button is labelled "APP" only when some other non-Abacus application of
                        // a type other than 4–7 is listed, and "Abacus" otherwise.
                        if (HasInstalledApplications())
                        {
                            _setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "APP", null, null);
                        }
                        else
                        {
                            _setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "Abacus", null, null);
                        }
                        return true;
                    }
                    else
                    {
                        _status = false;
                        // The error text comes from the manager's last connection error, which is
                        // what the failed SetPullBrowserApplication call leaves behind.
                        _errorMsg = _setupManager.ToErrorString(mngr.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                        LogManager.Trace("KonicaPullPrintBrowserSetup.Install", TraceCategoryType.Error, "--failed to installer application error=", _errorMsg);
                        return false;
                    }
                }
                else
                {
                    LogManager.Trace("KonicaPullPrintBrowserSetup.Install", TraceCategoryType.Error, "Target MFP is not available for communication");
                    _errorMsg = "Target MFP is not available for communication";
                    _errorNo = -2;
                    _status = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // This path leaves _errorNo unchanged and falls through to return false.
                LogManager.Trace("KonicaPullPrintBrowserSetup.Install",ex);
                _errorMsg = ex.Message;
                _status = false;
            }
            return false;
        }
         /// <summary>
         /// The appID passed in is replaced by the number found when the application is looked up
         /// by name. An application that is not found is treated as already removed, and the method
         /// returns true.
         /// </summary>
         public bool UnInstall(int appID)
        {
            StatusInfo status = new StatusInfo();
            status.Result = false;
            ApplicationInfoCollection apps = new ApplicationInfoCollection();
            // This first list read only confirms that the device's application list can be read.
            // If it cannot, the method returns false with the list's ErrorInfo before anything is
            // deleted.
            StatusInfo listStatus = _setupManager.GetApplicationList(_appSettings.DeviceIP, null, null, out apps);
            if (listStatus.Result == false)
            {
                LogManager.Trace("KonicaPullPrintBrowserSetup.UnInstall", TraceCategoryType.Error, "--failed to read application list");
                _errorMsg = listStatus.ErrorInfo;
                return false;
            }
            if (GetInstalledApplicationDetails("Abacus Print Retrieval Web", out appID) == false)
            {
                LogManager.Trace("KonicaPullPrintBrowserSetup.UnInstall", TraceCategoryType.Info, "PRWeb app already deleted");
                return true;
            }

            LogManager.Trace("KonicaPullPrintBrowserSetup.UnInstall", TraceCategoryType.Info, "deleting app ", appID.ToString(), _appSettings.DeviceIP);
            try
            {
                // If DeleteApplication throws, status remains the StatusInfo created above with
                // Result false, so the method takes the failure path below.
                status = _setupManager.DeleteApplication(_appSettings.DeviceIP, _appSettings.AdminPassword, appID, null, null);
            }
            catch (Exception ex)
            {
               LogManager.Trace("KonicaPullPrintBrowserSetup.UnInstall",ex);
                _errorMsg = ex.Message;
            }
            if (status.Result)
            {
                // After a deletion the button is set back to "APP", whatever applications remain
                // on the device.
                _setupManager.SetApplicationButtonName(_appSettings.DeviceIP, _appSettings.AdminPassword, "APP", null, null);
                return true;
            }
            _errorMsg = status.ErrorInfo;
            return false;
        }
         /// <summary>
         /// Reads the device list and returns the number of the first application whose name
         /// matches, ignoring case. It returns -1 and false when the list cannot be read or nothing
         /// matches.
         /// </summary>
         private bool GetInstalledApplicationDetails(string appName, out int appID)
         {
             ApplicationInfoCollection apps = new ApplicationInfoCollection();
             StatusInfo stats = _setupManager.GetApplicationList(_appSettings.DeviceIP, null, null, out apps);
             if (stats.Result)
             {
                 foreach (ApplicationInfo akey in apps)
                 {
                     if (akey.Name.Equals(appName, StringComparison.CurrentCultureIgnoreCase))
                     {
                         appID = akey.No;
                         return true;
                     }
                 }
             }
             appID = -1;
             return false;
         }
         /// <summary>
         /// Returns true if any listed application has an ApplicationType other than "4" to "7" and
         /// a name without "Abacus", which is a case-sensitive check. Example: a list with the
         /// Abacus application plus one named "ScanApp" of type "2" gives true, while a list with
         /// only Abacus applications gives false.
         /// </summary>
         private bool HasInstalledApplications()
         {
             ApplicationInfoCollection apps = new ApplicationInfoCollection();
             StatusInfo stats = _setupManager.GetApplicationList(_appSettings.DeviceIP, null, null, out apps);
             bool ret = false;
             if (stats.Result)
             {
                 foreach (ApplicationInfo akey in apps)
                 {
                     if (akey.FunctionVersion.ApplicationType != "4"
                         && akey.FunctionVersion.ApplicationType != "5"
                         && akey.FunctionVersion.ApplicationType != "6"
                         && akey.FunctionVersion.ApplicationType != "7"
                         && akey.Name.Contains("Abacus") == false)
                         ret = true;
                 }
             }
             return ret;
         }
        private void InitSetupManager()
        {
            // The SDK manager is created for the PullPrintBrowser application type and the
            // OpenSKDVersion taken from the settings.
            _setupManager = new SetupCommonManager(ApplicationType.PullPrintBrowser, _appSettings.OpenSKDVersion);
        }
    }

}
