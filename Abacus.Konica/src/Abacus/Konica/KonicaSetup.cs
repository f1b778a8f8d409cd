/*
 * Registers an authentication application on a multifunction printer (MFP) through the setup SDK's
 * SetupCommonManager, and later removes it again. The SDK manager is created in a constructor.
 * Install then runs these steps in order: Initialize builds m_ApplicationSetting, including the
 * login screen controls chosen by the device's user mode; GetInstalledApplicationDetails looks for
 * an existing entry by name; Setup and RegisterApplication register a new one; SetAccountMapConfig
 * configures credit limits; SetAuthenticationMode(true) switches the device to relay
 * authentication and pushes logout settings. UnInstall reverses this by turning relay mode off
 * first and then deleting the application. Failures are recorded through SetError into
 * ErrorMessage and ErrorNumber. InstallLog is a separate path that swaps in a JobManagement
 * manager and registers a job log application.
 */
using System;
using System.Text;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MngWS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.MngItem;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RightTypeNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AuthNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;

using AbacusMFPCommonLib;
using MirrorPlus.FrameWork.LogManagement;
using System.IO;




namespace Abacus.Konica
{
    public class KonicaSetup
    {
        /// <summary>
        /// Serves both as the Name given to the registered application and as the name
        /// GetInstalledApplicationDetails searches for, case-insensitively, in the device's
        /// application list. Install and UnInstall only find their own entry while these two uses
        /// agree.
        /// </summary>
        private const string APP_NAME = "Abacus";
        /// <summary>
        /// Last error text and code, written only through SetError on failure paths and never
        /// reset. After a successful call they can still hold an earlier failure. The codes used
        /// are -1, -3, -100, -101, -105, -110 and -400.
        /// </summary>
        private string _errorMsg = string.Empty;
        private int _errorNumber;
        /// <summary>
        /// Admin password passed with the device IP to every SDK call that changes the device:
        /// registration, authentication mode, account map, delete and logout settings. The
        /// application list queries pass no password.
        /// </summary>
        private string m_AdminPassword = "";
        
        /// <summary>
        /// Source of the device IP, the server address and port, the node, the ID, the user mode,
        /// the field labels and the card and billing flags. Install, UnInstall and the other device
        /// methods dereference it, so it must be set before they run.
        /// </summary>
        private CMPFDeviceSettings m_oDeviceSettings = null;
        /// <summary>
        /// Performs every device call, and its ServiceFunctionVersion selects the version settings.
        /// InstallLog replaces it with a JobManagement instance, and later calls on the same object
        /// then use that replacement.
        /// </summary>
        private SetupCommonManager m_SetupCommonManager = null;
        /// <summary>
        /// Built fresh by InitializeAppSettings and then read by Setup and by Install's limit
        /// check, so Initialize must run before either of them.
        /// </summary>
        private AuthApplicationSetting m_ApplicationSetting = null;
        /// <summary>
        /// Job log registration request built by InitializeLogSettings and sent by InstallLog.
        /// </summary>
        private ReqApplicationRegistration m_JobApplicationSetting = null;
        /// <summary>
        /// Version string handed to each SetupCommonManager constructor. The version switch reads
        /// the manager's ServiceFunctionVersion, not this field.
        /// </summary>
        private string m_FunctionVersion = null;
        private int m_nListenPort = 0;
        /// <summary>
        /// Copied into UseCreditLimit by InitializeAppSettings. That is what makes Install call
        /// SetAccountMapConfig.
        /// </summary>
        private bool m_UseAccountMap = true;
        /// <summary>
        /// Passed to ChangeAuthentication in SetAuthenticationMode as the public user option.
        /// </summary>
        private bool m_AllowPublicUser = false;
        /// <summary>
        /// Read only in InitializeLogSettings, where together with a SetupFunctionVersion of "3.5"
        /// it gates loading SolutionKey.dat. Each constructor sets it to false.
        /// </summary>
        private bool m_Mode = false;



        public int ErrorNumber
        {
            get
            {
                return this._errorNumber;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this._errorMsg;
            }
        }

        /// <summary>
        /// Overwrites both the message and the code together, so ErrorMessage and ErrorNumber
        /// always describe the same failure.
        /// </summary>
        private void SetError(string error, int errorno)
        {
            this._errorMsg = error;
            this._errorNumber = errorno;
        }

        /// <summary>
        /// Replacing the settings after Initialize does not rebuild m_ApplicationSetting. Call
        /// Initialize again for the new values to reach the registered screen.
        /// </summary>
        public CMPFDeviceSettings DeviceSettings
        {
            get
            {
                return this.m_oDeviceSettings;
            }
            set
            {
                this.m_oDeviceSettings = value;
            }
        }

        

        /// <summary>
        /// Stores the settings and creates an Authentication-type manager. If creation fails, the
        /// real exception is only logged and a generic exception is thrown in its place.
        /// </summary>
        public KonicaSetup(CMPFDeviceSettings osettings, string adminPwd, string funVer, bool allowpublic, bool useAccMap, string reserved)
        {
            m_Mode = false;
            this.m_oDeviceSettings = osettings;
            m_FunctionVersion = funVer;
            m_AdminPassword = adminPwd;
            m_AllowPublicUser = allowpublic;
            m_UseAccountMap = useAccMap;

            if (!InitSetupManager(ApplicationType.Authentication))
            {
                LogManager.Trace("KonicaSetup.KonicaSetup", TraceCategoryType.Error, "--failed to init setup manager");
                throw new Exception("Unhandled exception");
            }
            
        }

        public KonicaSetup(string ipAddress, string adminPwd, string fnVer)
        {
            m_Mode = false;
            m_FunctionVersion = fnVer;
            this.m_AdminPassword = adminPwd;
        }

        /// <summary>
        /// Replaces m_SetupCommonManager with a manager of the given application type. Errors are
        /// logged and reported as false rather than thrown.
        /// </summary>
        private bool InitSetupManager(ApplicationType type)
        {
            try
            {
                m_SetupCommonManager = new SetupCommonManager(type, m_FunctionVersion);
                return true;
            }
            catch (Exception e)
            {
                LogManager.Trace("InitSetupManager", e);
                return false;
            }
        }

        /// <summary>
        /// Creates the Authentication manager directly, so constructor exceptions propagate. Device
        /// settings stay null here, so DeviceSettings must be assigned before any call that reads
        /// them. GetAppList needs only its ipaddress argument.
        /// </summary>
        public KonicaSetup(int nPort, string fnVer)
        {
            m_Mode = false;
            m_nListenPort = nPort;
            m_FunctionVersion = fnVer;
            m_SetupCommonManager = new SetupCommonManager(ApplicationType.Authentication, m_FunctionVersion);
        }

        /// <summary>
        /// Each step returns false on failure, and the caller reverts. Registration, the account
        /// map and the authentication mode must run in this order because the account map needs the
        /// registration number.
        /// </summary>
        public bool Install()
        {
            int appNo;
            try
            {
                try
                {
                    // Initialize records -3 and rethrows. This catch then overwrites the code with
                    // -1 and keeps the exception message.
                    if (!Initialize(APP_NAME,
                        this.m_oDeviceSettings.NodeName,
                        this.m_oDeviceSettings.AppID,
                        this.m_oDeviceSettings.ServerAddress,
                        this.m_oDeviceSettings.Port))
                        return false;
                }
                catch (Exception e)
                {
                    LogManager.Trace("KonicaSetup.Install", e);
                    SetError(e.Message, -1);
                    return false;
                }

                appNo = -1;
                // appNo receives the number of an existing entry, or -1 if no entry matched. A new
                // registration happens only in the not-found branch.
                if (!GetInstalledApplicationDetails(APP_NAME, out appNo))//if the application is not already installed
                {
                    try
                    {
                        // Setup logs and records its own failures (-100 or -110), so only its
                        // false result needs handling here.
                        if (!Setup(out appNo))
                            return false;// will revert in the calling function
                    }
                    catch (Exception e)
                    {
                        LogManager.Trace("KonicaSetup.Install", e);
                    }
                }
                else
                {
                    // The -400 error is recorded, but Install continues and uses the existing
                    // entry's number for the account map and the authentication mode. Install can
                    // therefore return true while ErrorNumber is -400.
                    LogManager.Trace("KonicaSetup.Install", TraceCategoryType.Info, "Application already installed. please uninstall first");
                    SetError("Another copy of the application is already installed. Please uninstall first before installing the new one", -400);

                }

                // After InitializeAppSettings, UseCounterLimit is always false and UseCreditLimit
                // equals m_UseAccountMap. The account map is therefore configured only when
                // account mapping was requested.
                if (m_ApplicationSetting.Function.UseCounterLimit ||
                    m_ApplicationSetting.Function.UseCreditLimit)
                {
                    if (!SetAccountMapConfig(appNo))
                        return false;// will revert in the calling function
                }

                // Relay authentication is switched on last, after the application exists. The call
                // also pushes logout settings through SetDeviceSettings.
                if (!SetAuthenticationMode(true))// true =use relay server
                {
                    return false;// will revert in the calling function
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("Install", e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the install steps in reverse. Relay authentication is turned off before the
        /// application is deleted; if turning it off fails, the application is left in place.
        /// </summary>
        public bool UnInstall()
        { 
            try
            {
                try
                {
                    if (!SetAuthenticationMode(false))
                    {
                        return false;// will revert in the calling function
                    }
                }
                catch (Exception e)
                {
                    LogManager.Trace("KonicaSetup.UnInstall", e);
                    SetError(e.Message, -1);
                    return false;
                }


                // When no entry named APP_NAME exists, there is nothing to delete and the
                // uninstall counts as successful.
                int appNo = -1;
                if (GetInstalledApplicationDetails(APP_NAME, out appNo))// if app is present  
                {
                    try
                    {
                        if (!DeleteApplication(appNo))
                            return false;// will revert in the calling function
                    }
                    catch (Exception e)
                    {
                        LogManager.Trace("KonicaSetup.Install", e);
                    }
                }
                else // already uninstalled
                    return true;

                return true;
            }
            catch (Exception e)
            {
                LogManager.Trace("Install", e);
            }
            // Reached only when an exception escapes the inner steps.
            return false;
            
        }

        #region InitializeSettings
        /// <summary>
        /// Initialize variables
        /// </summary>
        /// <param name="strApplicationName">ApplicationName</param>
        /// <param name="strApplicationNode">ApplicationNode</param>
        /// <param name="strApplicationID">ApplicationID</param>
        /// <param name="strServerIP">ServerIP</param>
        /// <param name="nServerPort">ServerPort</param>
        /// <returns></returns>
        public bool Initialize(string strApplicationName, string strApplicationNode, string strApplicationID, string strServerIP, int nServerPort)
        {
            // Initialize AuthenticationApplicationSetup settings
            return InitializeAppSettings(strApplicationName, strApplicationNode, strApplicationID, strServerIP, nServerPort);
        }
        #endregion

        #region InitializeAppSettings
        /// <summary>
        /// Builds a new AuthApplicationSetting from the version, the fixed function flags and the
        /// login controls. It also sets the name and node, uses the ID "ABS" when strApplicationID
        /// is empty, and gives the primary and secondary servers m_oDeviceSettings' address and
        /// port with a 120 timeout. On any exception it records -3 and rethrows.
        /// </summary>
        public bool InitializeAppSettings(string strApplicationName,
            string strApplicationNode, 
            string strApplicationID, 
            string strServerIP, 
            int nServerPort)
        {
            this.m_ApplicationSetting = new AuthApplicationSetting();
            try
            {
                // Version
                switch (m_SetupCommonManager.ServiceFunctionVersion)
                {
                    // Maps the service version to the SDK enum; for example "3.6" gives
                    // Version_3_6_0. Any other string, such as "3.0" or "1.0", falls to
                    // Version_1_0_0.
                    case "2.0":
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_2_0_0);
                        break;
                    case "2.1":
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_2_1_0);
                        break;
                    case "2.5":
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_2_5_0);
                        break;
                    case "3.5":
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_3_5_0);
                        break;
                    case "3.6":
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_3_6_0);
                        break;
                    default:
                        m_ApplicationSetting.SetFunctionVersionType(AuthFunctionVersionType.Version_1_0_0);
                        break;
                }

                // Setting basic.
                // set auto numbering
                m_ApplicationSetting.AutoNumbering = true;

                // Installation logo icon (.dat) file
                IconRegistrationItem iconRegistration = new IconRegistrationItem();
                // Builds the logo path from the helper's root directory, for example
                // root/AppIcons/LogoIcon.dat, using the platform separator.
                iconRegistration.IconFilePath = Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "AppIcons" + Path.DirectorySeparatorChar + "LogoIcon.dat";

                iconRegistration.IconNumber = 0;
                m_ApplicationSetting.LogoIcon = iconRegistration;

                // Setup name.
                m_ApplicationSetting.Name = strApplicationName;
                // Setup node.
                m_ApplicationSetting.Node = strApplicationNode;
                // Setup ID.
                m_ApplicationSetting.ID = (strApplicationID.Length == 0) ? "ABS" : strApplicationID;

                // Setup PrimaryServer IP address.
                this.m_ApplicationSetting.PrimaryServer.Address = this.m_oDeviceSettings.ServerAddress;
                // Setup PrimaryServer PortNo.
                this.m_ApplicationSetting.PrimaryServer.Port = this.m_oDeviceSettings.Port;
                // setup PrimaryServer Time out.
                this.m_ApplicationSetting.PrimaryServer.Timeout = 120;

                // Setup SecondaryServer IP address.
                this.m_ApplicationSetting.SecondaryServer.Address = this.m_oDeviceSettings.ServerAddress;
                // Setup SecondaryServer PortNo.
                this.m_ApplicationSetting.SecondaryServer.Port = this.m_oDeviceSettings.Port;
                // setup SecondaryServer Time out.
                this.m_ApplicationSetting.SecondaryServer.Timeout = 120;


                //basic authentication function
                this.m_ApplicationSetting.Function.UseAuthentication = true;

                // Counter notification is fixed on, so the block below always runs and reports at
                // job completion.
                this.m_ApplicationSetting.Function.UseCounterNotify = true;
                if (this.m_ApplicationSetting.Function.UseCounterNotify)
                {
                    this.m_ApplicationSetting.Function.CounterNotify = new CounterNotifySetting();
                    this.m_ApplicationSetting.Function.CounterNotify.NotifyTiming = CounterNotifyTimingType.JobCompletion;
                }

                // Counter limit and credit limit exclude each other: each block below clears the
                // other flag. With UseCounterLimit fixed false, only the credit block can run, and
                // only when m_UseAccountMap is true.
                this.m_ApplicationSetting.Function.UseCounterLimit = false;
                this.m_ApplicationSetting.Function.UseCreditLimit = this.m_UseAccountMap;

                if (this.m_ApplicationSetting.Function.UseCounterLimit)
                {
                    this.m_ApplicationSetting.Function.CounterLimit = new CounterLimitSetting();
                    this.m_ApplicationSetting.Function.CounterLimit.JobDelete.JobDelete = JobDeleteType.Delete; // Delete When Counter Is Over.
                    this.m_ApplicationSetting.Function.CounterLimit.DisplayBalanceType = DisplayBalanceType.BalanceValue; // Display Balance Type.
                    this.m_ApplicationSetting.Function.CounterNotify.NotifyTiming = CounterNotifyTimingType.JobCompletion;
                    //Disable Credit
                    this.m_ApplicationSetting.Function.UseCreditLimit = false;
                }

                // Credit limit deletes jobs once credit is exceeded, hides the balance and allows
                // off-hook quick send.
                if (this.m_ApplicationSetting.Function.UseCreditLimit)
                {
                    this.m_ApplicationSetting.Function.CreditLimit = new CreditLimitSetting();
                    this.m_ApplicationSetting.Function.CreditLimit.EnableOffHookQuickSendType = true; // Enable Off Hook Quick Send Type.
                    this.m_ApplicationSetting.Function.CreditLimit.IsDisplayBalance = false; // Is Display Balance.
                    this.m_ApplicationSetting.Function.CreditLimit.DisplayBalanceType = DisplayBalanceType.BalanceValue; // Display Balance Type.
                    this.m_ApplicationSetting.Function.CreditLimit.JobDelete.JobDelete = JobDeleteType.Delete;// Delete When Credit IsOver.
                    //Disable Counter limit
                    this.m_ApplicationSetting.Function.UseCounterLimit = false;
                }

                // Single function limit function
                this.m_ApplicationSetting.Function.UseFunctionLimit = true;

                // Authentication confirmation screen
                this.m_ApplicationSetting.Function.IsDisplayConfirmationScreen = false; // Use confirmation screen.

                // Use My Panel-related functions
                this.m_ApplicationSetting.Function.UseMyPanel = false; // User My Panel-related functions.

                // One card flag drives both the default application and network device
                // authentication. The latter then adds the card prompt control below.
                this.m_ApplicationSetting.Function.UseDefaultApplication = m_oDeviceSettings.EnableProxCard;
                this.m_ApplicationSetting.Function.UseNetworkDeviceAuthentication = m_oDeviceSettings.EnableProxCard;


                // Authentication screen.
                this.m_ApplicationSetting.AuthenticationScreen = new AuthenticationScreen("Authentication", "", "");
                // ID, message and title are set again after construction, and these later values
                // are the ones registered.
                this.m_ApplicationSetting.AuthenticationScreen.ID = "Authentication";
                this.m_ApplicationSetting.AuthenticationScreen.Message = "Enter Abacus User/PIN";
                this.m_ApplicationSetting.AuthenticationScreen.Title = "Abacus User Authentication";

                // Use card authentication. //  card authentication
                if (this.m_ApplicationSetting.Function.UseNetworkDeviceAuthentication)
                {
                    // create card text box
                    TextControl oCardTextControl = new TextControl("CardID", "Card Authentication", "Abacus Login");

                    // A display-only text control with no icon that prompts for a card swipe or a
                    // user and PIN.
                    oCardTextControl.EditType = EditType.Show;
                    oCardTextControl.IconNo = -1;
                    oCardTextControl.MeaningType = MeaningType.Other;
                    oCardTextControl.Text = "Please swipe your card (or) enter user/pin to login";
                    oCardTextControl.UsageType = UsageType.All;
                    this.m_ApplicationSetting.AuthenticationScreen.InputControls.Add(oCardTextControl);
                }

                // The user mode picks the controls. UserPassword adds a user search field and a
                // password field, UserListOnly adds only the search field, and any other mode adds
                // a single PIN field.
                eAbacusItemType userMode = m_oDeviceSettings.GetUserMode();

                if (userMode == eAbacusItemType.eAbacusItemType_UserPassword || userMode == eAbacusItemType.eAbacusItemType_UserListOnly)
                {
                    // Both user modes take their label from the UserPassword field configuration,
                    // and an empty label is replaced by "UserId" before the control is built.
                    FieldConfiguration oUserIdFieldSetting = m_oDeviceSettings.GetFiled(eAbacusItemType.eAbacusItemType_UserPassword);
                    if (oUserIdFieldSetting.DisplayText == string.Empty)
                        oUserIdFieldSetting.DisplayText = "UserId";

                    SearchStringControl oSearchControls = new SearchStringControl("UserId", oUserIdFieldSetting.DisplayText, "Search Users");
                    oSearchControls.ButtonSize = ButtonSize.Medium;

                    // Only a service version of "2.1" makes the user field protected; every other
                    // version shows it as editable.
                    if (m_SetupCommonManager.ServiceFunctionVersion == "2.1")
                        oSearchControls.EditType = EditType.Protect;     // edit type
                    else
                        oSearchControls.EditType = EditType.Show;     // edit type

                    oSearchControls.IconNo = -1;                        // icon number
                    // A user ID must be 1 to 64 characters, while the password and PIN fields
                    // below accept 0 to 64.
                    oSearchControls.MinLength = 1;                      // minimum length
                    oSearchControls.MaxLength = 64;                     // maximum length
                    oSearchControls.MeaningType = MeaningType.UserName;   // meaning type
                    oSearchControls.UsageType = UsageType.All;    // if authentication

                    this.m_ApplicationSetting.AuthenticationScreen.InputControls.Add(oSearchControls);

                    // Only the UserPassword mode adds a password field, masked with asterisks and
                    // allowed to be empty.
                    if (userMode == eAbacusItemType.eAbacusItemType_UserPassword)
                    {
                        StringControl oPasswordControl = new StringControl("Password", "Password", "");
                        oPasswordControl.MeaningType = MeaningType.UserPassword;
                        oPasswordControl.MinLength = 0;
                        oPasswordControl.MaxLength = 64;
                        oPasswordControl.UsageType = UsageType.All;
                        oPasswordControl.EditType = EditType.Show;
                        oPasswordControl.AsteriskDisplayType = AsteriskDisplayType.Asterisk;
                        oPasswordControl.IconNo = -1;
                        this.m_ApplicationSetting.AuthenticationScreen.InputControls.Add(oPasswordControl);
                    }
                }
                else
                {
                    // PIN mode takes its label from the PIN field configuration, defaulting an
                    // empty label to "Pin". The value is masked like a password and has the
                    // UserPassword meaning.
                    FieldConfiguration oPINFieldSetting = m_oDeviceSettings.GetFiled(eAbacusItemType.eAbacusItemType_PIN);
                    if (oPINFieldSetting.DisplayText == string.Empty)
                        oPINFieldSetting.DisplayText = "Pin";

                    StringControl oPinControl = new StringControl("Pin", oPINFieldSetting.DisplayText, "Enter Pin");
                    oPinControl.MeaningType = MeaningType.UserPassword;
                    oPinControl.MinLength = 0;
                    oPinControl.MaxLength = 64;
                    oPinControl.UsageType = UsageType.All;
                    oPinControl.EditType = EditType.Show;
                    oPinControl.AsteriskDisplayType = AsteriskDisplayType.Asterisk;
                    oPinControl.IconNo = -1;

                    this.m_ApplicationSetting.AuthenticationScreen.InputControls.Add(oPinControl);
                    
                }

                // Added in every user mode: a panel-usage alphanumeric field for the print driver
                // user name, shown as typed.
                StringControl oWindowsNameControls = new StringControl("UsrName", "WUsername", "Print driver user");
                oWindowsNameControls.MeaningType = MeaningType.UserName; // meaning type
                oWindowsNameControls.UsageType = UsageType.Panal; // if authentication
                oWindowsNameControls.EditType = EditType.Show;     // edit type
                oWindowsNameControls.AsteriskDisplayType = AsteriskDisplayType.InputValue; // display type
                oWindowsNameControls.KeyBoardType = KeyBoardType.AlphaNumeric;
                oWindowsNameControls.IconNo = -1;

                this.m_ApplicationSetting.AuthenticationScreen.InputControls.Add(oWindowsNameControls);

                #region Create user-defined screen.---
                // The quick select billing screen is registered only when AllowBillAtMyDesk is
                // false.
                if (false == m_oDeviceSettings.AllowBillAtMyDesk)
                {
                    //Create the Quick Sel screen
                    AnyParameterInputScreen oQuickSelectScreen = new AnyParameterInputScreen("QuickSelect", "Please select quick selection item");
                    // The cancel button is disabled, so the user has to pick an item to leave the
                    // screen.
                    oQuickSelectScreen.CancelButton.Enable = false;

                    oQuickSelectScreen.CancelButton.ID = "CancelButton";

                    StringSelectionControl oProjSelectionControl;
                    oProjSelectionControl = new StringSelectionControl("ProjSelection", "Quick Select Billing", "");
                    oProjSelectionControl.ButtonSize = ButtonSize.Small;
                    // The selection control opens its list through a "Select..." list button.
                    oProjSelectionControl.ListButton = new ListButton("MultSelectID", "Select...");

                    oProjSelectionControl.EditType = EditType.Show;
                    oProjSelectionControl.IconNo = -1;

                    oQuickSelectScreen.InputControls.Add(oProjSelectionControl);

                    this.m_ApplicationSetting.AuthenticationScreen.AnyParameterInputScreens.Add(oQuickSelectScreen);

                }
                #endregion

                return true;
            }
            catch (Exception e)
            {
                // Records -3 before rethrowing. Install's catch then replaces the code with -1.
                SetError(e.Message, -3);
                throw;
            }

        }
        #endregion

        /// <summary>
        /// Registers m_ApplicationSetting on the device and outputs the assigned registration
        /// number only on full success. Otherwise appNum stays -1, with -100 for a device-reported
        /// failure or -110 for an exception.
        /// </summary>
        private bool Setup(out int appNum)
        {
            bool bReturn = false;
            appNum = -1;
            try
            {
                //Authentication only uses setup without interrupt settings (since it is already in relay mode)
                {
                    Int32 applicationRegistrationNo = 0;
                    // Register the application setup to the target MFP.
                    StatusInfo statusInfo = RegisterApplication(m_oDeviceSettings.IPAddress, m_AdminPassword, this.m_ApplicationSetting, out applicationRegistrationNo);
                    // A partial registration also lands in the else branch. The device may then
                    // hold the application even though appNum is -1.
                    if (statusInfo.Result)
                    {
                        bReturn = true;
                        appNum = applicationRegistrationNo;
                    }
                    else
                    {
                        LogManager.Trace("KonicaSetup.Setup", TraceCategoryType.Error, statusInfo.ErrorInfo);
                        this.SetError(statusInfo.ErrorInfo, -100);
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("Setup", e);
                this.SetError(e.Message, -110);
            }

            return bReturn;
        }

        #region RegisterApplication
        /// <summary>
        /// RegisterApplication
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="applicationSetting"></param>
        private StatusInfo RegisterApplication(string ipAddress, string adminPassword, ApplicationSetting applicationSetting, out int registerNo)
        {
            // Checks that the device is reachable, registers the setting, and turns each outcome
            // into a StatusInfo with readable ErrorInfo. registerNo is 0 unless the SDK assigns a
            // number.
            StatusInfo statusInfo = new StatusInfo();

            // Get the setup manager.
            MainControlManagerFacade setupManager = this.m_SetupCommonManager.CreateSetupManager(ipAddress, adminPassword, null, null);

            // Confirm the setup manager.
            if (null == setupManager)
            {
                statusInfo.Result = false;
                StringBuilder errorInfo = new StringBuilder("  Failure. " + Environment.NewLine);
                errorInfo.Append("    Cannot get OpenAPI Setting of the target MFP.");
                statusInfo.ErrorInfo = errorInfo.ToString();
                registerNo = 0;
            }
            else
            {

                registerNo = 0;

                // Confirm the communication with the target MFP first.
                ConnectionResult result = setupManager.IsDeviceAlive();
                // Registration is attempted only when the device answers as Connected. Any other
                // reply gives the "not available for communication" message.
                if (result == ConnectionResult.Connected)
                {
                    // To suppress xml data output file when the setup is terminated abnormally with exception
                    // set output directory
                    SDKServicePointManager.ApplicationRegistration.OutputXmlFile = false;
                    SDKServicePointManager.ApplicationRegistration.OutputDirectory = Abacus_Konica_Helper.GetKonicaRootDirectory();

                    // The cast requires an AuthApplicationSetting. Setup passes
                    // m_ApplicationSetting, which is one.
                    result = setupManager.SetAuthApplication((AuthApplicationSetting)applicationSetting, out registerNo);

                    if (result == ConnectionResult.Connected)
                    {
                        statusInfo.Result = true;
                    }
                    else if (result == ConnectionResult.PartialConnected)
                    {
                        // PartialConnected means the application itself was registered but icon
                        // registration was not. The result is still reported as false, with the
                        // registration number and ID in the text.
                        statusInfo.Result = false;
                        statusInfo.ErrorInfo = this.m_SetupCommonManager.ToErrorString(applicationSetting.LogoIcon.IconRegistrationStatus.ErrorInfoList.StatusErrorInfo);
                        statusInfo.ErrorInfo = "Partially Successful" + Environment.NewLine + " Registration is successful" + Environment.NewLine;
                        statusInfo.ErrorInfo = statusInfo.ErrorInfo + "   Application Registration Information" + Environment.NewLine;
                        statusInfo.ErrorInfo = statusInfo.ErrorInfo + "    No: " + registerNo.ToString() + Environment.NewLine;
                        statusInfo.ErrorInfo = statusInfo.ErrorInfo + "    ID: " + applicationSetting.ID + Environment.NewLine;
                        statusInfo.ErrorInfo = statusInfo.ErrorInfo + "   Icon Registration unsuccessful: " + applicationSetting.ID + Environment.NewLine;
                        statusInfo.ErrorInfo = statusInfo.ErrorInfo + "   " + this.m_SetupCommonManager.ToErrorString(applicationSetting.LogoIcon.IconRegistrationStatus.ErrorInfoList.StatusErrorInfo);

                        // Appends the registration error text for CommonIcons entries 1 through 9.
                        for (int i = 1; i < 10; i++)
                        {
                            statusInfo.ErrorInfo = statusInfo.ErrorInfo + "    " + this.m_SetupCommonManager.ToErrorString(applicationSetting.CommonIcons[i].IconRegistrationStatus.ErrorInfoList.StatusErrorInfo);
                        }
                    }
                    else
                    {
                        // Any other result takes its message from the manager's last connection
                        // error.
                        statusInfo.Result = false;
                        statusInfo.ErrorInfo = this.m_SetupCommonManager.ToErrorString(setupManager.LastConnectionError.ErrorInfoList.StatusErrorInfo);
                    }
                }
                else
                {
                    statusInfo.Result = false;
                    statusInfo.ErrorInfo = "Failure " + Environment.NewLine + " Target MFP is not available for communication";
                }
            }
            return statusInfo;
        }
        #endregion

        #region Authentication

        /// <summary>
        /// Switches relay authentication on (Install) or off (UnInstall) and then applies logout
        /// settings, ignoring what SetDeviceSettings returns. A result whose ErrorInfo contains
        /// "Already " after its first character also counts as success, so repeating the call is
        /// accepted. Other failures record -101.
        /// </summary>
        public bool SetAuthenticationMode(bool relayMode)
        {
            StatusInfo result = this.m_SetupCommonManager.ChangeAuthentication (m_oDeviceSettings.IPAddress, m_AdminPassword, relayMode, true, m_AllowPublicUser, null, null, ApplicationType.Authentication);
            if (result.Result || result.ErrorInfo.IndexOf("Already ") > 0)
            {
                this.SetDeviceSettings();
                return true;
            }
            else
                SetError(result.ErrorInfo, -101);
            return false;
        }

        #endregion
        #region AccountMapping

        /// <summary>
        /// Configures the account map for the given registration number with the fixed ID "ABS",
        /// USD currency, per-document units, per-transaction scan and send credit, and a single
        /// document size entry. A failure records -105.
        /// </summary>
        public bool SetAccountMapConfig(int appNum)
        {
            AccountMapConfigurationSetting accountMapConfigurationSetting = new AccountMapConfigurationSetting();
            accountMapConfigurationSetting.ApplicationID = "ABS";
            accountMapConfigurationSetting.ApplicationNo = appNum;
            accountMapConfigurationSetting.CurrencyUnit = "USD";
            accountMapConfigurationSetting.UnitSizeType = UnitSizeType.Document;
            accountMapConfigurationSetting.ScanSendCreditType = ScanSendCreditType.Transaction;
            accountMapConfigurationSetting.DocumentSizes.Add(new DocumentSizeSetting(420));

            StatusInfo result = this.m_SetupCommonManager.SetAccountMapConfiguration(this.m_oDeviceSettings.IPAddress, m_AdminPassword, accountMapConfigurationSetting, null, null);
            if (result.Result)
                return true;
            else
            {
                SetError(result.ErrorInfo, -105);
                return false;
            }
        }
        
        #endregion

        #region GetApplicationDetails
        /// <summary>
        /// Returns the number of the first application whose name matches appName, compared
        /// case-insensitively under the current culture. If the list query fails or nothing
        /// matches, it outputs -1 and false without recording an error.
        /// </summary>
        private bool GetInstalledApplicationDetails(string appName, out int appID)
        {
            ApplicationInfoCollection appInfoCollection = new ApplicationInfoCollection();
            StatusInfo result = this.m_SetupCommonManager.GetApplicationList(m_oDeviceSettings.IPAddress, null, null, out appInfoCollection);

            if (result.Result)
            {
                foreach (ApplicationInfo appInfo in appInfoCollection)
                {
                    if (appInfo.Name.Equals(appName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        appID = appInfo.No;               
                        return true;// there is one and only one app for abacus
                    }
                }
            }
            appID = -1;
            return false;
        }

        /// <summary>
        /// Scans the device list in order and returns the first application named either of the two
        /// print retrieval names. Within each entry the "Web" name is checked first.
        /// </summary>
        public bool GetInstalledDefaultApp(out string appName)
        {
            ApplicationInfoCollection appInfoCollection = new ApplicationInfoCollection();
            StatusInfo result = this.m_SetupCommonManager.GetApplicationList(m_oDeviceSettings.IPAddress, null, null, out appInfoCollection);

            if (result.Result)
            {
                foreach (ApplicationInfo appInfo in appInfoCollection)
                {
                    if (appInfo.Name.Equals("Abacus Print Retrieval Web", StringComparison.CurrentCultureIgnoreCase))
                    {
                        appName = "Abacus Print Retrieval Web";
                        return true;
                    }
                    else if (appInfo.Name.Equals("Abacus Print Retrieval", StringComparison.CurrentCultureIgnoreCase))
                    {
                        appName = "Abacus Print Retrieval";
                        return true;
                    }
                }
            }
            appName = "";
            return false;
        }
        #endregion
        /// <summary>
        /// Maps the application type code from FunctionVersion to a label; for example "5" gives
        /// "Authentication", and an unlisted code such as "12" gives "Unknown".
        /// </summary>
        private string GetAppTypeString(string type)
        {
            switch (type)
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
                default :
                    return "Unknown";

            }
        }

        #region GetAppList
        /// <summary>
        /// Queries the given IP rather than m_oDeviceSettings, so it works with the port
        /// constructor. Each entry becomes a line such as "3. Name (v3.5) -  Authentication"
        /// followed by CRLF. An empty list still returns true with the text "No Apps found", and a
        /// failed query records -3.
        /// </summary>
        public bool GetAppList(string ipaddress, out string appList)
        {
            appList = string.Empty;
            ApplicationInfoCollection appInfoCollection = new ApplicationInfoCollection();
            StatusInfo result = this.m_SetupCommonManager.GetApplicationList(ipaddress, null, null, out appInfoCollection);
            if (result.Result)
            {
                foreach (ApplicationInfo appInfo in appInfoCollection)
                {
                    appList += appInfo.No + ". " + appInfo.Name + " (v" + appInfo.FunctionVersion.Major
                        + "." + appInfo.FunctionVersion.Minor + ") -  " + GetAppTypeString(appInfo.FunctionVersion.ApplicationType) + "\r\n";
                }
                if (appList.Length == 0)
                    appList = "No Apps found";

                return true;
            }
            else
            {
                SetError(result.ErrorInfo, -3);
            }
            return false;
        }
        #endregion
        #region DeleteApplication
        /// <summary>
        /// Deletes the application with the given registration number from the device in
        /// m_oDeviceSettings, recording -3 on failure.
        /// </summary>
        public bool DeleteApplication(int appID)
        {
            StatusInfo result = this.m_SetupCommonManager.DeleteApplication(this.m_oDeviceSettings.IPAddress, m_AdminPassword, appID, null, null);
            if (result.Result)
                return true;
            else
                this.SetError(result.ErrorInfo, -3);
            return false;
        }
        #endregion

        #region DeviceSettings
        /// <summary>
        /// set logout setting
        /// </summary>
        /// <returns></returns>
        public bool SetDeviceSettings()
        {
            try
            {
                //Logout setting
                LogoutSetting logoutSetting = new LogoutSetting(false);

                // Sends a LogoutSetting built with false to the device and returns the SDK's
                // result.
                StatusInfo result = this.m_SetupCommonManager.SetLogoutSettings(m_oDeviceSettings.IPAddress, m_AdminPassword, logoutSetting, null, null);
                if (result.Result)
                    return true;
                return false;
            }
            catch (Exception e)
            {
                LogManager.Trace("SetDeviceSettings", TraceCategoryType.ProgramMessage, "Fatal error", e.ToString());
            }

            //failed
            return true;
        }
        #endregion


        #region InitializeLogSettings
        /// <summary>
        /// Initialize variables
        /// </summary>
        /// <param name="strApplicationName">ApplicationName</param>
        /// <param name="strApplicationNode">ApplicationNode</param>
        /// <param name="strApplicationID">ApplicationID</param>
        /// <param name="strServerIP">ServerIP</param>
        /// <param name="nServerPort">ServerPort</param>
        /// <returns></returns>
        public bool InitializeLogSettings(string strApplicationName, string strApplicationNode, string strApplicationID, string strServerIP, int nServerPort)
        {
            // Unlike InitializeAppSettings, the server address and port here come from the
            // parameters. InstallLog passes m_oDeviceSettings' address and a fixed port.
            m_JobApplicationSetting = new ReqApplicationRegistration();

            ReqApplicationRegistration oReqApp2 = new ReqApplicationRegistration();

            oReqApp2.ApplicationRegistration = new ApplicationRegistration();
            // Setting application ID.
            oReqApp2.ApplicationRegistration.ID = strApplicationID;
            // Setting application name.
            oReqApp2.ApplicationRegistration.Name = strApplicationName;
            // Setting application node.
            oReqApp2.ApplicationRegistration.Node = strApplicationNode;

            // Setting FunctionVersion.
            oReqApp2.ApplicationRegistration.FunctionVersion =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            // "4" is the code GetAppTypeString reports as JobManagement.
            oReqApp2.ApplicationRegistration.FunctionVersion.ApplicationType = "4";// JobManagement;
            // A service version of "1.0" registers as 1.0, and every other version registers as
            // 3.5.
            if (m_SetupCommonManager.ServiceFunctionVersion == "1.0")
            {
                oReqApp2.ApplicationRegistration.FunctionVersion.Major = "1";
                oReqApp2.ApplicationRegistration.FunctionVersion.Minor = "0";
            }
            else
            {
                oReqApp2.ApplicationRegistration.FunctionVersion.Major = "3";
                oReqApp2.ApplicationRegistration.FunctionVersion.Minor = "5";
            }
            oReqApp2.ApplicationRegistration.FunctionVersion.Special = string.Empty;

            // Setting RegistrationType.
            oReqApp2.RegistrationType = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType();
            oReqApp2.RegistrationType.Type = "3";

            // Setting ApplicationNumber.
            oReqApp2.ApplicationRegistration.No = "13";

            // The setup of the special required for exclusion software authentication function registration.
            if (this.m_Mode && m_SetupCommonManager.SetupFunctionVersion == "3.5")
            {
                // The key file is read only under m_Mode with a setup version of "3.5". If the
                // file is missing, SolutionKey is left unset.
                string path = Abacus_Konica_Helper.GetKonicaRootDirectory() + Path.DirectorySeparatorChar + "SolutionKey.dat";

                string strSolutionKey = string.Empty;
                if (File.Exists(path))
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        byte[] buff = new byte[fs.Length];
                        fs.Read(buff, 0, buff.Length);
                        // Turns the file's bytes into an uppercase hex string without separators;
                        // for example the bytes 0A FF become "0AFF".
                        strSolutionKey = BitConverter.ToString(buff).Replace ("-","");
                    }
                    oReqApp2.SolutionKey = strSolutionKey;
                }
            }

            oReqApp2.DetailSetting = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
            oReqApp2.DetailSetting.JobLog =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobLog();

            // Setting OpenAPIProtocol.
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting();
            // Setting PrimarySetting.
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting();
            // Setting PrimaryServer IP address.
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.Address = strServerIP;
            // Setting PrimaryServer PortNo.
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.PortNo = System.Convert.ToString(nServerPort);
            // Setting PrimaryServer SslSetting.
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.SslSetting =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SslSetting();
            oReqApp2.DetailSetting.JobLog.OpenAPIProtocolSetting.PrimarySetting.SslSetting.Enable = "2";

            //Setting NearFullSetting.
            oReqApp2.DetailSetting.JobLog.NearFullSetting =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.NearFullSetting();
            oReqApp2.DetailSetting.JobLog.NearFullSetting.Enable = "1";

            // The finished request replaces m_JobApplicationSetting, which InstallLog sends next.
            // The method always returns true.
            m_JobApplicationSetting = oReqApp2;

            return true;
        }
        #endregion

        /// <summary>
        /// Sends a raw job log registration request with no device alive check first. A TotalStatus
        /// of "1" counts as success, and anything else copies the SDK's error list into ErrorInfo.
        /// </summary>
        private StatusInfo RegisterApplication(string ipAddress, string adminPassword, ReqApplicationRegistration applicationSetting)
        {
            StatusInfo statusInfo = new StatusInfo();

            // Get the setup manager.
            MainControlManagerFacade setupManager =
                this.m_SetupCommonManager.CreateSetupManager(ipAddress, adminPassword, null, null);
            // A missing setup manager ends the call early with a failure message and nothing is
            // sent.
            if (null == setupManager)
            {
                statusInfo.Result = false;
                statusInfo.ErrorInfo = "  Failure. " + Environment.NewLine + "    Cannot get OpenAPI Setting of the target MFP.";
                return statusInfo;
            }
            ResApplicationRegistration response = new ResApplicationRegistration();
            // Register the application setting to the target MFP.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusInfo registrationStatus =
                setupManager.MainControlManager.SetApplication(applicationSetting, ref response);
            // Write the process result to statusInfo.
            if (registrationStatus.TotalStatus == "1")
            {
                statusInfo.Result = true;
            }
            else
            {
                statusInfo.Result = false;
                statusInfo.ErrorInfo = this.m_SetupCommonManager.ToErrorString(registrationStatus.ErrorInfoList.StatusErrorInfo);
            }
            return statusInfo;
        }

        /// <summary>
        /// Replaces the Authentication manager with a JobManagement one, builds the log request
        /// with a fixed name, node, ID and port, and registers it. A registration failure records
        /// -100.
        /// </summary>
        public bool InstallLog()
        {
            // If the JobManagement manager cannot be created, this returns false without recording
            // an error.
            if (!InitSetupManager(ApplicationType.JobManagement))
            {
                return false;
            }

            InitializeLogSettings("AbacusLogger", "MFP1", "ABS", m_oDeviceSettings.ServerAddress, 50002);
            StatusInfo status = this.RegisterApplication(m_oDeviceSettings.IPAddress, m_AdminPassword, m_JobApplicationSetting);
            if (!status.Result)
            {
                SetError(status.ErrorInfo, -100);
                return false;
            }
            return true;
        }


    }
}
