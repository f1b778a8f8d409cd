/*
 * Hosts a device authentication service: it builds the SDK's AuthServer, wires its request events
 * to the private handlers below, and starts it with the port and SSL setting given to the
 * constructor. StartServer and StopServer control the lifecycle, and failures are reported through
 * ErrorMessage and ErrorNumber. Logon handlers check card, user name/password or PIN input through
 * the injected IKonicaEventHandler and store the resulting LoggedonUser in a Hashtable keyed by
 * the device MAC address. Later events from the same device, such as startup, function limitation,
 * quick-select lists and counter or charge notifications, look that user up by MAC address to
 * shape their responses or pass it on. An unrecognised card is remembered per device so the
 * registration screen can show it and the registration submit can bind it to a user.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.Mail;
using MirrorPlus.FrameWork;
using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.Security;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

using AbacusSessionManager;
using AppCommLib;
using AbacusMFPCommonLib;
using Belnetor.Konica;
using DataCacheLib;

namespace Abacus.Konica
{
    /// <summary>
    /// Summary description for MFPServer.
    /// </summary>
    public class KonicaServer
    {


        /// <summary>
        /// _errorNumber and _error are written together, and only by SetError. The codes used here
        /// are -150 (exception in StartServer), -100 (AuthServer setup threw), -200 (StartService
        /// threw), 1 (certificate file missing) and 100 (already running).
        /// </summary>
        private int _errorNumber;

        private int _port;
        /// <summary>
        /// Receives every credential check, quick-select lookup, user search and counter or charge
        /// forward. The logon handlers answer with an error response when it is null, while the
        /// notification handlers just skip the call.
        /// </summary>
        private IKonicaEventHandler _eventHandler;

        // Konica
        private AuthServer m_AuthenticationServer;
        /// <summary>
        /// StartServer and StopServer only touch this receiver when it is non-null.
        /// </summary>
        private ExtAuthCommunication m_AuthDeviceReceiver;
        /// <summary>
        /// Created by InitSetupManager before the AuthServer is set up. StartServer subscribes to
        /// its power-status event only after InitializeApplication succeeds.
        /// </summary>
        private SetupCommonManager m_SetupCommonManager;
        private bool _useSSL;
        /// <summary>
        /// Keyed by device MAC address string. It holds the LoggedonUser last authenticated on that
        /// device, is replaced on each successful logon, and is read by the startup, function
        /// limitation, quick select, counter and charge handlers.
        /// </summary>
        private Hashtable _DeviceLogonUserMap = new Hashtable();
        /// <summary>
        /// Keyed by device MAC address string. It holds the card ID of the last unrecognised card
        /// read on that device, so the registration screen can display it and a registration submit
        /// without card data can still use it.
        /// </summary>
        private Hashtable _DeviceCardRegMap = new Hashtable();

        private string _DefaultApp = String.Empty;
        /// <summary>
        /// Handed to SetupCommonManager as its function version when the setup manager is created.
        /// </summary>
        private string _FunctionVersion = String.Empty;


        /// <summary>
        /// Remove before Add turns this into an overwrite. Hashtable.Add throws on an existing key,
        /// while Remove on a missing key does nothing.
        /// </summary>
        private void SetDeviceLogonUser(string deviceId, LoggedonUser oUser)
        {

            _DeviceLogonUserMap.Remove(deviceId);
            _DeviceLogonUserMap.Add(deviceId, oUser);
        }

        /// <summary>
        /// Returns null when no logon has been recorded for the device, and every caller treats
        /// null as no user.
        /// </summary>
        private AbacusSessionManager.LoggedonUser GetDeviceLogonUser(string deviceId)
        {
            if (_DeviceLogonUserMap.Contains(deviceId))
            {
                return (AbacusSessionManager.LoggedonUser)_DeviceLogonUserMap[deviceId];
            }
            return null;
        }

        /// <summary>
        /// Same overwrite pattern as SetDeviceLogonUser: a newer card read on the same device
        /// replaces the older one.
        /// </summary>
        private void SetDeviceRegCard(string deviceId, string cardid)
        {
            _DeviceCardRegMap.Remove(deviceId);
            _DeviceCardRegMap.Add(deviceId, cardid);
        }

        /// <summary>
        /// Returns an empty string rather than null when no card is stored, so callers can test
        /// Length or assign it directly to a control's text.
        /// </summary>
        private string GetDeviceRegCard(string deviceId)
        {
            if (_DeviceCardRegMap.Contains(deviceId))
            {
                return (string)_DeviceCardRegMap[deviceId];
            }
            return "";
        }

        public void SetDefaultApp(string app)
        {
            _DefaultApp = app;
        }


        private string _error = String.Empty;

        public string ErrorMessage
        {
            get { return _error; }
        }

        public int ErrorNumber
        {
            get { return _errorNumber; }
        }



        /// <summary>
        /// Both values persist until the next SetError call, and nothing here resets them after a
        /// later success.
        /// </summary>
        private void SetError(string strError, int ErrorCode)
        {
			_error = strError;
            _errorNumber = ErrorCode;
        }    


        /// <summary>
        /// Only stores settings. Nothing is created or started until StartServer runs.
        /// </summary>
        public KonicaServer(int nPort, bool UseSSL, string FunctionVersion, IKonicaEventHandler eventHandler)
        {
            _port = nPort;
            _eventHandler = eventHandler;
            _useSSL = UseSSL;
            _FunctionVersion = FunctionVersion;
        }

        /// <summary>
        /// Returns false instead of throwing, so StartServer can stop before InitializeApplication.
        /// The exception is logged, but no error code or message is set for this failure.
        /// </summary>
        private bool InitSetupManager()
        {
            try
            {
                m_SetupCommonManager = new SetupCommonManager(ApplicationType.Authentication, _FunctionVersion);
                return true;    
            }
            catch (Exception ex)
            {
                LogManager.Trace("InitSetupManager", ex);
                return false;
            }
        }

        /// <summary>
        /// Order matters. The setup manager must exist before its power-status event can be
        /// subscribed, and InitializeApplication must create the AuthServer and its event wiring
        /// before Start applies port and SSL and starts the service. A step returning false ends
        /// the method with false. Every failing step except InitSetupManager has already set
        /// ErrorMessage. An exception escaping any step is recorded with code -150.
        /// </summary>
        public bool StartServer()
        {
            bool success = false;
            try
            {
                // start ext auth
                if (m_AuthDeviceReceiver != null)
                    m_AuthDeviceReceiver.ExtAuthEvent += new AppCommLib.ExtAuthCommunication.ExtAuthEventHandler(OnExtAuthEvent);


                // The external-auth receiver listens on a fixed port number, independent of the
                // port passed to the constructor.
                if (m_AuthDeviceReceiver != null)
                    m_AuthDeviceReceiver.ServerStart(50005);

                // A failure here returns before any AuthServer exists, so ErrorMessage keeps
                // whatever it held before.
                success = this.InitSetupManager();
                if (!success)
                    return false;

                // Start auth server
                success = this.InitializeApplication();
                if (!success)
                    return false;

                // Subscribed only after the setup manager and AuthServer are both ready.
                m_SetupCommonManager.MFPPowerStausChangedNotify += new MFPPowerChangedNotifyEventHandler(OnMFPPowerStatusChangedNotify);
                
                // Start's result becomes the return value. Any error code from Start has already
                // been set by Start itself.
                success = this.Start();


            }
            catch (Exception ex)
            {
                SetError(ex.Message, -150);
                LogManager.Trace("StartServer", ex);
                return false;
            }

            return success;
        }

		
        /// <summary>
        /// Returns true only when the AuthServer was running and StopService was called. It relies
        /// on StartServer having created the AuthServer first.
        /// </summary>
        public bool StopServer()
        {
            if (m_AuthDeviceReceiver != null)
            {
                m_AuthDeviceReceiver.ServerStop();
            }

            // A server that was never started, or already stopped, returns false without touching
            // it.
            if (m_AuthenticationServer.IsStarted)
            {
                m_AuthenticationServer.StopService();
                return true;
            }
            return false;

        }


        /// <summary>
        /// Creates a fresh AuthServer, points SDK logging at the helper's root directory, and loads
        /// stored application settings when an Authentication subfolder exists there. It then sets
        /// the certificate path and subscribes every request and notification event to the handlers
        /// in this class. Any exception is reported with code -100 and false.
        /// </summary>
        private bool InitializeApplication()
        {             

            try
            {
                // A new instance each call, so handlers wired to an earlier instance are not
                // carried over.
                m_AuthenticationServer = new AuthServer();


                // 
                // Set log level
                //
                SDKServicePointManager.Log.OutputDirectory = Abacus_Konica_Helper.GetKonicaRootDirectory();
                SDKServicePointManager.Log.LogLevel =
                    SDKLogLevel.Info;

                // When the folder is absent, the settings load is skipped and startup continues
                // without it.
                if (Directory.Exists(Abacus_Konica_Helper.GetKonicaRootDirectory() + System.IO.Path.DirectorySeparatorChar + "Authentication"))
                    m_AuthenticationServer.LoadApplicationSettingInfos(Abacus_Konica_Helper.GetKonicaRootDirectory() + System.IO.Path.DirectorySeparatorChar + "Authentication");
                    

                // Start checks that this file exists before starting the service and fails with
                // code 1 otherwise.
                m_AuthenticationServer.CertificateFilePath = Abacus_Konica_Helper.GetCertificatePath();
            
                // Each subscription routes one device request type to one handler below.
                m_AuthenticationServer.DeviceConnectConfirm += new DeviceConnectConfirmEventHandler(OnDeviceConnectConfirm);
                m_AuthenticationServer.UserAuthenticate += new UserAuthenticateEventHandler(OnUserAuthenticate);
                m_AuthenticationServer.CreditRequest += new CreditRequestEventHandler(OnCreditRequest);
                m_AuthenticationServer.CreditReturn += new CreditReturnEventHandler(OnCreditReturn);
                m_AuthenticationServer.DefaultApplicationChange += new DefaultApplicationChangeEventHandler(OnDefaultApplicationChange);
                m_AuthenticationServer.MyPanelChange += new MyPanelChangeEventHandler(OnMyPanelChange);
                m_AuthenticationServer.FunctionLimitationRequest += new FunctionLimitationRequestEventHandler(OnFunctionLimitationRequest);
                m_AuthenticationServer.LogoutNotify += new LogoutNotifyEventHandler(OnLogoutNotify);
                m_AuthenticationServer.SearchSelectionListItemsRequest += new SearchSelectionListItemsRequestEventHandler(OnSearchSelectionListItemsRequest);
                m_AuthenticationServer.CustomAuthenticationScreenItemsRequest += new CustomAuthenticationScreenItemsRequestEventHandler(OnCustomAuthenticationScreenItemsRequest);
                m_AuthenticationServer.SelectionListItemsRequest +=new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.SelectionListItemsRequestEventHandler(OnSelectionListItemsRequest);
                m_AuthenticationServer.StartupRequest +=new StartupRequestEventHandler(OnStartupRequest);
                m_AuthenticationServer.MultiLevelUserAuthenticate += new MultiLevelUserAuthenticateEventHandler(OnMultiLevelUserAuthenticate);
                m_AuthenticationServer.UserRegistrationScreenRequest += new UserRegistrationScreenRequestEventHandler(OnUserRegistrationScreenRequest);
                m_AuthenticationServer.UserRegistrationScreenItemsRequest += new UserRegistrationScreenItemsRequestEventHandler(OnUserRegistrationScreenItemsRequest);
                m_AuthenticationServer.PanelScreenRequest += new PanelScreenRequestEventHandler(OnPanelScreenRequest);
                m_AuthenticationServer.InputControlValidate += new InputControlValidateEventHandler(OnInputControlValidate);
                m_AuthenticationServer.PanelScreenValidate += new PanelScreenValidateEventHandler(OnPanelScreenValidate);
                m_AuthenticationServer.PanelDialogItemsRequest += new PanelDialogItemsRequestEventHandler(OnPanelDialogItemsRequest);

                // Charge settings are answered in this class. Counter and charge notifications are
                // forwarded to the event handler together with the device's logged-on user.
                m_AuthenticationServer.ChargeSettingRequest +=new ChargeSettingRequestEventHandler(OnChargeSettingRequest);
                m_AuthenticationServer.CounterNotify += new CounterNotifyEventHandler(OnCounterNotify);
                m_AuthenticationServer.SpecialUserCounterNotify +=new SpecialUserCounterNotifyEventHandler(OnSpecialUserCounterNotify);
                m_AuthenticationServer.ChargeNotify +=new ChargeNotifyEventHandler(OnChargeNotify);
                
                return true;
                
            }
            catch (Exception ex)
            {
                SetError(ex.Message, -100);
                LogManager.Trace("InitializeApplication", ex);
                return false;
            }

        }

        /// <summary>
        /// Refuses to start twice (code 100) and refuses when the certificate file is missing (code
        /// 1). The file check runs before SSL and port are applied. A failure inside StartService
        /// is recorded as -200.
        /// </summary>
        private bool Start()
        {
            if (m_AuthenticationServer.IsStarted == false)
            {
                // File.Exists also returns false for a null or empty path, so an unset certificate
                // path fails here.
                if (!File.Exists(m_AuthenticationServer.CertificateFilePath))
                {
                    SetError("Certificate file not found:" + m_AuthenticationServer.CertificateFilePath, 1);
                    return false;
                }
                try
                {
                    m_AuthenticationServer.Ssl = _useSSL;
                    m_AuthenticationServer.Port = _port;
                    m_AuthenticationServer.StartService();
                }
                catch(Exception ex)
                {
                    SetError(ex.Message, -200);
                    LogManager.Trace("Start", ex);
                    return false;
                }
                return true;
            }
            else
			{
				SetError("Server is already running", 100);
				return false;
			}

        }

        /// <summary>
        /// Sets Result to true and returns true whatever the notification contains.
        /// </summary>
        private bool ProcessPublicEvent(Object sender, SpecialUserCounterNotifyEvetArgs e )
        {
            e.Response.Result = true;
            return true;
        }



        #region EventHandlers


        /// <summary>
        /// Answers every connect confirmation with success.
        /// </summary>
        private void OnDeviceConnectConfirm(object sender, DeviceConnectConfirmEventArgs e)
        {   
            e.Response.Result = true;
        }

        private void OnInputControlValidate(object sender, InputControlValidateEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// Looks up the user last authenticated on this device by MAC address. If that user has a
        /// non-empty DefaultApp, which OnUserAuthenticate sets from the device's card navigation
        /// mode, the device is told to open that application. Otherwise the response only reports
        /// success.
        /// </summary>
        private void OnStartupRequest(object sender, StartupRequestEventArgs e)
        {
            LogManager.Trace("OnStartupRequest", TraceCategoryType.ApplicationDebug,"Initialize", e.IPAddress);
            

            LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());

            if (oUser != null && oUser.DefaultApp.Length > 0)
            {
                e.Response.DefaultApplication.Enabled = true;
                e.Response.DefaultApplication.OpenAPIApplicationName = oUser.DefaultApp;
            }

            e.Response.Result = true;
        }

        private void OnPanelScreenValidate(object sender, PanelScreenValidateEventArgs e)
        {
            e.Response.Result = true;
        }

        private void OnLogoutNotify(object sender, LogoutNotifyEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// Leaves the response untouched, so Result is never set here.
        /// </summary>
        private void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e)
        {
        }

        /// <summary>
        /// Only the listed control IDs get a response, and they all open the same custom setting
        /// screen. For any other control, the response is left as received.
        /// </summary>
        private void OnPanelScreenRequest(object sender, PanelScreenRequestEventArgs e)
        {
            switch (e.Request.EventSource.ControlID)
            {
                case "ProjectLink":
                case "CancelButton":
                case "CustomButton":
                case "Cancel":
                    e.Response.PanelScreen = new 
                        CustomSettingScreen("CustomButton", "Custom setting screen");
                    // Validate ends up false on every function version, so the version check does
                    // not change the outcome.
                    if ((e.FunctionVersion.Major == 2) && (e.FunctionVersion.Minor == 0))
                    {
                        e.Response.Validate = false;
                    }
                    else {
                        e.Response.Validate = false;
                    }
                    e.Response.Result = true;
                    break;
            }
        }

        private void OnCustomAuthenticationScreenItemsRequest(object sender,
            CustomAuthenticationScreenItemsRequestEventArgs e)
        {
            // Only traces the request and reports success, adding no items.
            LogManager.Trace("OnCustomAuthenticationScreenItemsRequest", TraceCategoryType.ApplicationDebug,"Initialize", e.IPAddress);
            e.Response.Result = true;
        }

        private void OnDefaultApplicationChange(object sender, DefaultApplicationChangeEventArgs e)
        {
            e.Response.Result = true;
        }

        private void OnMyPanelChange(object sender, MyPanelChangeEventArgs e)
        {
            e.Response.Result = true;
        }

        /// <summary>
        /// Enables credit charging and reports the same fixed amount as both rental and remaining
        /// credit for every user. The user ID is only logged.
        /// </summary>
        private void OnCreditRequest(object sender, CreditRequestEventArgs e)
        {
            LogManager.Trace("OnCreditRequest", TraceCategoryType.ApplicationDebug, "Initialize", e.IPAddress, e.Request.UserID);
            
             // Set credit charge enabled
            e.Response.Credit.Charge.Enabled = true;

            // Set rental amount of credit
            e.Response.Credit.Charge.Rental = Convert.ToDecimal(1000000);

            // Set remaining amount to show
            e.Response.Credit.Charge.Remaining = Convert.ToDecimal(1000000);

            e.Response.Result = true;
        }

        private void OnCreditReturn(object sender, CreditReturnEventArgs e)
        {
            e.Response.Result = true;
        }

        private void OnChargeSettingRequest(object sender, ChargeSettingRequestEventArgs e)
        {
            LogManager.Trace("OnChargeSettingRequest", TraceCategoryType.ApplicationDebug, "Initialize", e.IPAddress);

            Decimal charge = 0;

            try
            {
                //
                // ChargeSetting definition for Copy feature.
                //
                charge = Convert.ToDecimal(1000000);


                // base setting
                e.Response.ChargeSetting.Copy.Enabled = true;

                // document charge
                e.Response.ChargeSetting.Copy.Documents.Add(new DocumentChargeSetting());
                // Index 0 exists only because of the Add just above. Writing before adding would
                // throw and fall into the catch.
                e.Response.ChargeSetting.Copy.Documents[0].Color.FullColor.Simplex = charge;
                e.Response.ChargeSetting.Copy.Documents[0].Color.FullColor.Duplex = charge;
                e.Response.ChargeSetting.Copy.Documents[0].Color.Black.Simplex = charge;
                e.Response.ChargeSetting.Copy.Documents[0].Color.Black.Duplex = charge;

                e.Response.ChargeSetting.Copy.GeneralDocuments.Add(new GeneralDocumentChargeSetting());
                e.Response.ChargeSetting.Copy.GeneralDocuments[0].Color.FullColor.Simplex = charge;
                e.Response.ChargeSetting.Copy.GeneralDocuments[0].Color.FullColor.Duplex = charge;
                e.Response.ChargeSetting.Copy.GeneralDocuments[0].Color.Black.Simplex = charge;
                e.Response.ChargeSetting.Copy.GeneralDocuments[0].Color.Black.Duplex = charge;


                //
                // ChargeSetting definition for Print feature.
                //
                e.Response.ChargeSetting.Print.Documents.Add(new DocumentChargeSetting());
                // Print is enabled after its entry is added, the reverse of the copy order. Either
                // order works, because only the indexed writes depend on the Add.
                e.Response.ChargeSetting.Print.Enabled = true;

                // Set document charge
                e.Response.ChargeSetting.Print.Documents[0].Color.FullColor.Simplex = charge;
                e.Response.ChargeSetting.Print.Documents[0].Color.FullColor.Duplex = charge;
                e.Response.ChargeSetting.Print.Documents[0].Color.Black.Simplex = charge;
                e.Response.ChargeSetting.Print.Documents[0].Color.Black.Duplex = charge;

                // Set general document charge
                e.Response.ChargeSetting.Print.GeneralDocuments.Add(new GeneralDocumentChargeSetting());
                e.Response.ChargeSetting.Print.GeneralDocuments[0].Color.FullColor.Simplex = charge;
                e.Response.ChargeSetting.Print.GeneralDocuments[0].Color.FullColor.Duplex = charge;
                e.Response.ChargeSetting.Print.GeneralDocuments[0].Color.Black.Simplex = charge;
                e.Response.ChargeSetting.Print.GeneralDocuments[0].Color.Black.Duplex = charge;


                //
                // ChargeSetting definition for Scan feature.
                //
                e.Response.ChargeSetting.Scan.Documents.Add(new ScanDocumentChargeSetting());
                e.Response.ChargeSetting.Scan.Enabled = true;

                // Scan entries price pull and push per colour type, instead of simplex and duplex.
                e.Response.ChargeSetting.Scan.Documents[0].ColorType.FullColor.Pull = charge;
                e.Response.ChargeSetting.Scan.Documents[0].ColorType.FullColor.Push = charge;
                e.Response.ChargeSetting.Scan.Documents[0].ColorType.Black.Pull = charge;
                e.Response.ChargeSetting.Scan.Documents[0].ColorType.Black.Push = charge;


                //
                // ChargeSetting definition for Fax Line1 feature.
                //
                e.Response.ChargeSetting.FaxLine1.Enabled = true;

                e.Response.ChargeSetting.FaxLine1.Communication = charge;
                e.Response.ChargeSetting.FaxLine1.Connect = charge;

                e.Response.ChargeSetting.FaxLine1.Documents.Add(new FaxDocumentChargeSetting());

                e.Response.ChargeSetting.FaxLine1.Documents[0].Fine = charge;
                e.Response.ChargeSetting.FaxLine1.Documents[0].Standard = charge;
                e.Response.ChargeSetting.FaxLine1.Documents[0].SuperFine = charge;
                e.Response.ChargeSetting.FaxLine1.Documents[0].UltraFine = charge;
     
                e.Response.Result = true;
            }
            catch (Exception)
            {
                // Any partially filled charge table stays in the response, but Result false marks
                // the reply as failed.
                e.Response.ErrorMessage = "Failed to initialize user setting";
                e.Response.Result = false;  
            }

        }

        /// <summary>
        /// Builds the device's feature switches from the DeviceOperation permissions of the user
        /// recorded for this MAC address. When nobody is recorded, it uses a
        /// DeviceOperationPermissions built with 0. Several switches share one deny flag: box and
        /// fax follow DenyFax, colour print and copy follow DenyCopy, scan and scan-to-USB follow
        /// DenyScantoFile, and colour send follows DenyScantoEmail.
        /// </summary>
        private void OnFunctionLimitationRequest(object sender, FunctionLimitationRequestEventArgs e)
        {
            LogManager.Trace("OnFunctionLimitationRequest", TraceCategoryType.ApplicationDebug, "Initialize", e.IPAddress);
            

            DeviceOperationPermissions permissions = null;
            
            LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());
            if (oUser != null)
                permissions = oUser.Permissions.DeviceOperation;
            else
                permissions = new DeviceOperationPermissions(0);

            // Switches set to a literal true here ignore the user's permissions entirely.
            e.Response.FunctionLimitation.AllowAddressManualInput = true;
            e.Response.FunctionLimitation.AllowBox = ! permissions.IsDenied(eDeviceOperationPermissions.DenyFax);
            e.Response.FunctionLimitation.AllowColorPrint = ! permissions.IsDenied(eDeviceOperationPermissions.DenyCopy); ;
            e.Response.FunctionLimitation.AllowColorSend = !permissions.IsDenied(eDeviceOperationPermissions.DenyScantoEmail); ;
            e.Response.FunctionLimitation.AllowCopy = ! permissions.IsDenied(eDeviceOperationPermissions.DenyCopy); ;
            e.Response.FunctionLimitation.AllowFax = !permissions.IsDenied(eDeviceOperationPermissions.DenyFax); ;
            e.Response.FunctionLimitation.AllowMobileReception = true;
            e.Response.FunctionLimitation.AllowMonochromePrint = true;
            e.Response.FunctionLimitation.AllowPrint = true;
            e.Response.FunctionLimitation.AllowPrintSend = true;
            e.Response.FunctionLimitation.AllowScan = !permissions.IsDenied(eDeviceOperationPermissions.DenyScantoFile); ;
            e.Response.FunctionLimitation.AllowScanToUsb = !permissions.IsDenied(eDeviceOperationPermissions.DenyScantoFile);
            e.Response.FunctionLimitation.AllowUsbMemoryReading = true;
            e.Response.FunctionLimitation.AllowWebBrowser = true;

            e.Response.Result = true;

            // The trace lists only the permission-driven switches.
            string sTrace = string.Empty;
            sTrace = "AllowBox: " + e.Response.FunctionLimitation.AllowBox.ToString();
            sTrace += ", AllowColorPrint: " + e.Response.FunctionLimitation.AllowColorPrint.ToString();
            sTrace += ", AllowColorSend: " + e.Response.FunctionLimitation.AllowColorSend.ToString();
            sTrace += ", AllowCopy: " + e.Response.FunctionLimitation.AllowCopy.ToString();
            sTrace += ", AllowFax: " + e.Response.FunctionLimitation.AllowFax.ToString();
            sTrace += ", AllowScan: " + e.Response.FunctionLimitation.AllowScan.ToString();
            sTrace += ", AllowScanToUsb: " + e.Response.FunctionLimitation.AllowScanToUsb.ToString();

            LogManager.Trace("OnFunctionLimitationRequest", TraceCategoryType.ApplicationDebug, sTrace);


        }

        /// <summary>
        /// Only the ProjSelection control gets items. Any other control returns an empty success
        /// response, and an exception from the event handler returns failure.
        /// </summary>
        private void OnSelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e)
        {
            LogManager.Trace("OnSelectionListItemsRequest", TraceCategoryType.ApplicationDebug,
               "Initialize", e.IPAddress);

            try
            {
                switch (e.Request.EventSource.ControlID)
                {
                    case "ProjSelection":


                        List<BillingItem> lstQuickSelects = new List<BillingItem>();
                        string sUser = string.Empty;

                        // Without a recorded user, sUser stays empty and the event handler is
                        // still asked for the list.
                        LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());
                        if (oUser != null)
                            sUser = oUser.ID;

                        // Add any Quick Selects that are valid for this user.
                        _eventHandler.GetQuickSelectList(sUser, lstQuickSelects, -1);
                        
                        // OnMultiLevelUserAuthenticate acts on the submitted selection value only
                        // when it starts with Q followed by a digit.
                        for (int i = 0; i < lstQuickSelects.Count; i++)
                        {
                            // The first value (Index) is the select.Index. This is used to
                            // determine what was selected. The second value is the display
                            // text of the item.
                            e.Response.Selections.Add(new Selection(lstQuickSelects[i].Index,
                            lstQuickSelects[i].ToString()));
                        }

                        lstQuickSelects = null;
                        // The whole list is sent in one reply, so Ended is true and TotalLength
                        // equals the number of entries added.
                        e.Response.Ended = true;
                        e.Response.TotalLength = e.Response.Selections.Count;
                        break;
                }
                e.Response.Result = true;
            }
            catch(Exception oEx)
            {
                e.Response.Result = false;
                LogManager.Trace("OnSelectionListItemsRequest", TraceCategoryType.Error,
                "Error", oEx.Message);
            }
        }

        /// <summary>
        /// Two-step logon. On the Authentication screen it checks a user name, with or without a
        /// password, or a PIN when no user name is given. On success it records the user for this
        /// MAC address and sends the device to the QuickSelect screen with Completion false. On
        /// QuickSelect it may copy the chosen project's billing data into that recorded user, then
        /// completes the logon. Any other screen ID, or a request without a screen, returns without
        /// setting the response.
        /// </summary>
        private void OnMultiLevelUserAuthenticate(object sender, MultiLevelUserAuthenticateEventArgs e)
        {
            LogManager.Trace("OnMultiLevelUserAuthenticate", TraceCategoryType.ApplicationDebug,
               "Initialize", e.IPAddress);

            string userName = string.Empty;
            string password = string.Empty;
            string PIN = string.Empty;



            if (e.Request.AuthenticationScreen != null)
            {
                String ScreenID = e.Request.AuthenticationScreen.ScreenID;
                if (ScreenID == "QuickSelect")
                {
                    int iProjectIndex = -1;
                    string strProjSelection = String.Empty;

                    LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());

                    // An absent or empty ProjSelection skips the billing update, but the logon
                    // still completes.
                    if (e.Request.AuthenticationScreen.InputControlValues["ProjSelection"] !=null &&
                        e.Request.AuthenticationScreen.InputControlValues["ProjSelection"].Value != "")
                    {
                        strProjSelection = e.Request.AuthenticationScreen.InputControlValues["ProjSelection"].Value;

                        // If project quick select was selected set the current billing 
                        // info to the quick select.
                        if (strProjSelection.StartsWith("Q"))
                        {

                            List<BillingItem> lstQuickSelects = new List<BillingItem>();

                            // Reads only the single character after the prefix: "Q3" gives index
                            // 3, and "Q12" gives 1. A non-digit in that position makes
                            // Convert.ToInt32 throw a FormatException.
                            iProjectIndex = Convert.ToInt32(strProjSelection.Substring(1, 1));

                            // When no user is recorded, the list stays empty, so the Count check
                            // below skips the billing update.
                            if (oUser != null)
                            {
                                // Add any Quick Selects that are valid for this user.
                                _eventHandler.GetQuickSelectList(oUser.ID, 
                                    lstQuickSelects, iProjectIndex);
                            }
                            // The event handler is asked for the entry with this index, and
                            // billing changes only when exactly one entry comes back. The recorded
                            // user object itself is modified, so later counter and charge events
                            // that fetch it by MAC address see the new billing data.
                            if (lstQuickSelects.Count == 1)
                            {
                                oUser.BillingInfo.ProjectNumber = lstQuickSelects[0].ProjectNumber;
                                oUser.BillingInfo.PhaseNumber = lstQuickSelects[0].PhaseNumber;
                                oUser.BillingInfo.Billcode = lstQuickSelects[0].BillingCode;
                                // copy notes for release
                                oUser.BillingInfo.Notes = lstQuickSelects[0].Notes;

                                // Set Custom Field on copy actions
                                if (oUser.BillingInfo._customFileds != null)
                                {
                                    // Only the first custom field receives the quick select's
                                    // value.
                                    if (oUser.BillingInfo._customFileds.Length > 0)
                                    {
                                        oUser.BillingInfo._customFileds[0].Value =
                                            lstQuickSelects[0].CustomField;
                                    }
                                }
                            }

                        }

                    }

                    // UserID carries the numeric ID saved in Department during the Authentication
                    // step, and UserName carries the login name, matching what that step sent.
                    if (e.Response.User != null && oUser != null)
                    {
                        e.Response.User.UserID = oUser.Department;
                        e.Response.User.UserName = oUser.ID;
                    }
                    e.Response.Completion = true;
                    e.Response.Result = true;

                    return;
                }
                else if (ScreenID == "Authentication")
                {

                    bool bHasUser = false;
                    bool bHasPassword = false;
                    // A UserId control with an empty value counts as no user name.
                    if (e.Request.AuthenticationScreen.InputControlValues["UserId"] != null &&
                        e.Request.AuthenticationScreen.InputControlValues["UserId"].Value != "")
                    {
                        userName = e.Request.AuthenticationScreen.InputControlValues["UserId"].Value;
                        bHasUser = true;
                    }
                    // bHasPassword becomes true only when the screen has no Password control at
                    // all, and then ValidateUser gets null for the password. A Password control
                    // left empty leaves password as the empty string.
                    if (e.Request.AuthenticationScreen.InputControlValues["Password"] == null)
                    {
                        bHasPassword = true;
                    }
                    else if (e.Request.AuthenticationScreen.InputControlValues["Password"].Value != "")
                    {
                        password = e.Request.AuthenticationScreen.InputControlValues["Password"].Value;
                    }

                    // The PIN is read only when no user name was given, so a user name always
                    // takes precedence.
                    if (!bHasUser && e.Request.AuthenticationScreen.InputControlValues["Pin"] != null &&
                            e.Request.AuthenticationScreen.InputControlValues["Pin"].Value != "")
                    {
                        PIN = e.Request.AuthenticationScreen.InputControlValues["Pin"].Value;
                    }

                    // Checked before any credential call, so a missing handler fails the logon
                    // with a fixed message.
                    if (_eventHandler == null)
                    {
                        e.Response.Result = false;
                        e.Response.ErrorMessage = "Application error.Please contact Ledgerline Support";
                        return;
                    }

                    bool bSuccess = false;
                    string strError = string.Empty;

                    int intUserID = -1;
                    string strEmail = string.Empty;
                    int devPerm = 0;
                    
                    if (bHasUser)
                    {
                        if (bHasPassword)
                        {
                            bSuccess = _eventHandler.ValidateUser(userName, null, ref intUserID, ref strEmail,
                                ref devPerm, ref strError);
                        }
                        else
                        {
                            bSuccess = _eventHandler.ValidateUser(userName, password, ref intUserID, ref strEmail,
                                ref devPerm, ref strError);
                        }
                        
                    }
                    else
                    {
                        // ValidatePIN fills userName by ref, so the recorded user gets the name
                        // linked to the PIN.
                        bSuccess = _eventHandler.ValidatePIN(PIN, ref userName, ref intUserID, ref strEmail,
                            ref devPerm, ref strError);
                    }


                    if (bSuccess)
                    {
                        // Both generated values are the numeric user ID as text and are used only
                        // in the traces.
                        string strGeneratedUserName = intUserID.ToString();
                        string strGeneratedTrackID = intUserID.ToString();
                        LogManager.Trace("OnMultiLevelUserAuthenticate",
                            TraceCategoryType.ApplicationDebug, "Generated userID: " +
                            strGeneratedUserName, "genTrackID: " + strGeneratedTrackID);

                        string strValues = "UserID = " + intUserID.ToString() + ";username" + userName + ";TrackID="
                        + strGeneratedTrackID;

                        LogManager.Trace("OnMultiLevelUserAuthenticate", TraceCategoryType.ApplicationDebug,
                            "DumpValues",strValues);

                        e.Response.User.UserID = intUserID.ToString();
                        e.Response.User.UserName = userName;

                        // Falls back to a fixed no-reply address when the email is empty or lacks
                        // '@' or '.', because the MailAddress constructor throws on malformed
                        // input. For example, "user" and "user@host" both get the fallback.
                        if (strEmail.Length == 0 || strEmail.IndexOf('@') == -1 || strEmail.IndexOf('.') == -1)
                                strEmail = "donotreply@ledgerline.example";

                        e.Response.User.EmailAddress = new System.Net.Mail.MailAddress(strEmail);
                        e.Response.Result = true;
                        e.Response.Completion = false;
                        e.Response.NextScreenID = "QuickSelect";
                        LoggedonUser oLoggedonUser = new LoggedonUser();
                        oLoggedonUser.ID = userName;
                        oLoggedonUser.Department = strGeneratedUserName;
                        // UserPermissions is built from 0 and the device-permission value returned
                        // by the event handler. OnFunctionLimitationRequest reads its
                        // DeviceOperation part.
                        oLoggedonUser.Permissions = new UserPermissions(0, devPerm);
                        
                        // Overwrites any earlier user for this device. The QuickSelect step and
                        // all later events for the device depend on this entry.
                        SetDeviceLogonUser(e.MacAddress.ToString(), oLoggedonUser);
                        LogManager.Trace("OnMultiLevelUserAuthenticate", TraceCategoryType.ApplicationDebug,
                            "endrequest status success");
                        return;
                    }
                    else
                    {
                        // The event handler's error text is shown to the user as is.
                        e.Response.Result = false;
                        e.Response.ErrorMessage = strError;
                        LogManager.Trace("OnMultiLevelUserAuthenticate", TraceCategoryType.ApplicationDebug,
                            "endrequest status failed error" + strError);
                        return;
                    }  
                }
                 
            }

        }

        /// <summary>
        /// Extracts a card number only when the first byte is 26 and at least five bytes were read.
        /// Otherwise it returns an empty string, which callers treat as no card.
        /// </summary>
        private string GetCardID(Byte[] buffer, int length)
        {
            string sCardID = string.Empty;
            if(length > 0)
            {
                if(buffer[0] == 26)
                {
                    if(length >=5)
                    {
                        // Bytes 1 to 4 are combined most-significant first into one 32-bit value.
                        // For example, bytes 26, 0x00, 0x00, 0x12, 0x34 give 0x1234, which is
                        // 4660.
                        long data = (buffer[1]<<24 | buffer[2]<<16 | buffer[3] << 8 | buffer[4]);
                        
                        // Drops the lowest bit and keeps the next 16 bits: 4660 >> 1 = 2330, which
                        // stays 2330 after masking with 0xFFFF and is returned as "2330". Results
                        // therefore range from 0 to 65535.
                        sCardID = ((data>>1)& 0xFFFF).ToString();
                    }
                }
                
            }
            return sCardID;

        }

        /// <summary>
        /// Single-step logon that picks one check in priority order. A submit from the NwScreen
        /// registration screen registers a card to the entered user and PIN; otherwise card data in
        /// the request is validated; otherwise a user name from UserId or UsrName; otherwise the
        /// PIN. Success records the user per MAC address. A failed card check sends the device to
        /// user registration and remembers the card for that device.
        /// </summary>
        private void OnUserAuthenticate(object sender, UserAuthenticateEventArgs e)
        {
            LogManager.Trace("OnUserAuthenticate", TraceCategoryType.ApplicationDebug,
                "Initialize", e.IPAddress);
            string userName = string.Empty;
            string password = string.Empty;
            string PIN = string.Empty;
            string sCardID = String.Empty;


            if (e.Request.AuthenticationScreen != null)
            {
                String ScreenID = e.Request.AuthenticationScreen.ScreenID;

                bool bHasUser = false;
                bool bHasPassWord = false;
                bool bHasCard = false;
                // if there was a card id available
                if(e.Request.AuthenticationData != null)
                {
                    Byte[] buffer = new Byte[64];
                    e.Request.AuthenticationData.Seek(0, SeekOrigin.Begin);
                    int length = e.Request.AuthenticationData.Read(buffer, 0, buffer.Length);

                    sCardID = GetCardID(buffer, length);
                    if (sCardID.Length > 0)
                        bHasCard = true;
                }

                if (e.Request.AuthenticationScreen.InputControlValues["UserId"] != null &&
                    e.Request.AuthenticationScreen.InputControlValues["UserId"].Value != "")
                {
                    userName = e.Request.AuthenticationScreen.InputControlValues["UserId"].Value;
                    bHasUser = true;
                }
                if (e.Request.AuthenticationScreen.InputControlValues["Password"] == null)
                {
                    bHasPassWord = true;
                }
                else if (e.Request.AuthenticationScreen.InputControlValues["Password"].Value != "")
                {
                    password = e.Request.AuthenticationScreen.InputControlValues["Password"].Value;
                }

                if (e.Request.AuthenticationScreen.InputControlValues["Pin"] != null &&
                    e.Request.AuthenticationScreen.InputControlValues["Pin"].Value != "")
                {
                    PIN = e.Request.AuthenticationScreen.InputControlValues["Pin"].Value;
                }

                // UsrName is read after UserId, so it wins when both are filled. It also forces
                // the null-password path of ValidateUser.
                if (e.Request.AuthenticationScreen.InputControlValues["UsrName"] != null &&
                    e.Request.AuthenticationScreen.InputControlValues["UsrName"].Value != "")
                {
                    userName = e.Request.AuthenticationScreen.InputControlValues["UsrName"].Value;
                    bHasUser = true;
                    bHasPassWord = true;
                }

                if (_eventHandler == null)
                {
                    e.Response.Result = false;
                    e.Response.ErrorMessage = "Application error.Please contact Ledgerline Support";
                    return;
                }

                bool bSuccess = false;
                string strError = string.Empty;

                int intUserID = -1;
                string strEmail = string.Empty;
                int devPerm = 0;

                // The registration screen ID takes precedence over card data. When the submit
                // carries no card bytes, the card remembered for this device by the failure branch
                // below is used, or an empty string if none was stored.
                if (ScreenID == "NwScreen")
                {

                    if (sCardID.Length == 0)
                    {
                        sCardID = GetDeviceRegCard(e.MacAddress.ToString());
                    }

                    // RegisterNewCard returns the user details through the same ref parameters as
                    // the validate calls, so a successful registration logs the user in directly.
                    bSuccess = _eventHandler.RegisterNewCard(userName, PIN, sCardID, ref intUserID, ref strEmail, 
                        ref devPerm, ref strError);

                }
                else if (bHasCard)
                {
                    // if there is authentication information
                    bSuccess = _eventHandler.ValidateCard(sCardID, ref userName, ref intUserID, ref strEmail,
                      ref devPerm, ref strError);

                }
                else if (bHasUser)
                {
                    // Same rule as in OnMultiLevelUserAuthenticate: true means the screen has no
                    // Password control, so the password passed is null.
                    if (bHasPassWord)
                    {
                        bSuccess = _eventHandler.ValidateUser(userName, null, ref intUserID, ref strEmail,
                            ref devPerm, ref strError);
                    }
                    else
                    {
                        bSuccess = _eventHandler.ValidateUser(userName, password, ref intUserID, ref strEmail,
                            ref devPerm, ref strError);
                    }
                }
                else
                {
                    // Reached with an empty PIN when no field was filled, and the event handler
                    // decides the outcome.
                    bSuccess = _eventHandler.ValidatePIN(PIN, ref userName, ref intUserID, ref strEmail,
                        ref devPerm, ref strError);

                }

                if (bSuccess)
                {
                    string strGeneratedUserName = intUserID.ToString();
                    string strGeneratedTrackID = intUserID.ToString();
                    LogManager.Trace("OnUserAuthenticate",TraceCategoryType.ApplicationDebug, 
                        "Generated userID: " + strGeneratedUserName, "genTrackID: " + strGeneratedTrackID);

                    string strValues = "UserID = " + intUserID.ToString() + ";username" + userName + ";TrackID=" 
                    + strGeneratedTrackID;
                    
                    LogManager.Trace("OnUserAuthenticate", TraceCategoryType.ApplicationDebug, 
                        "DumpValues", strValues);

                    e.Response.User.UserID = intUserID.ToString();
                    e.Response.User.UserName = userName;

                    if (strEmail.Length == 0 || strEmail.IndexOf('@') == -1 || strEmail.IndexOf('.') == -1)
                            strEmail = "donotreply@ledgerline.example";

                    e.Response.User.EmailAddress = new System.Net.Mail.MailAddress(strEmail);
                    
                    LoggedonUser oLoggedonUser = new LoggedonUser();
                    oLoggedonUser.ID = userName;
                    // Department holds the numeric user ID as text, matching the multi-level path
                    // and the QuickSelect response.
                    oLoggedonUser.Department = intUserID.ToString();
                    oLoggedonUser.Permissions = new UserPermissions(0, devPerm);
                            

                    // Device settings are looked up by IP address, and the DefaultApp chosen here
                    // is what OnStartupRequest later opens. Only card navigation modes 3 and 4 set
                    // one, and only when prox cards are enabled on the device. Other modes leave
                    // DefaultApp as constructed.
                    AbacusMFPCommonLib.DeviceManager deviceManager = new DeviceManager();
                    CMPFDeviceSettings currentDeviceSettings = deviceManager.GetMFPDeviceByIP(e.IPAddress, "Konica");

                    if (currentDeviceSettings != null && currentDeviceSettings.EnableProxCard)
                    {
                        if (currentDeviceSettings.CardNavMode == 3)
                        {
                            oLoggedonUser.DefaultApp = KonicaPullPrintSetup._APPNAME;
                        }
                        else if (currentDeviceSettings.CardNavMode == 4)
                        {
                            oLoggedonUser.DefaultApp = "Abacus Print Retrieval Web";
                        }
                        
                    }

                    // Stored even when no DefaultApp was set, replacing any previous user on this
                    // device.
                    SetDeviceLogonUser(e.MacAddress.ToString(), oLoggedonUser);


                    e.Response.Result = true;
                    LogManager.Trace("OnUserAuthenticate", TraceCategoryType.ApplicationDebug,
                        "endrequest status success");
                    return;
                }

                // if this is an unrecognized card, send back an ID info screen
                if (bHasCard)
                {
                    // A failed card check still reports Result true but switches the device to the
                    // registration screen. The card ID is kept per MAC address so
                    // OnUserRegistrationScreenItemsRequest can show it and the NwScreen submit can
                    // register it.
                    e.Response.Result = true;
                    e.Response.ChangeUserRegistrationScreen = true;
                    SetDeviceRegCard(e.MacAddress.ToString(), sCardID);
                    return;
                    
                }

                // internal error
                e.Response.Result = false;
                // strError comes from whichever event-handler call ran. A failed registration ends
                // here unless the request itself carried card bytes, in which case the branch
                // above sends the registration screen again.
                e.Response.ErrorMessage = strError;
                LogManager.Trace("OnUserAuthenticate", TraceCategoryType.ApplicationDebug,
                    "endrequest status failed error" + strError);
                return;

                    
            }
        }
        #endregion EventHandlers

        #region UserRegistration

        /// <summary>
        /// User Registration login Request event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUserRegistrationScreenRequest(object sender, UserRegistrationScreenRequestEventArgs e)
        {
            LogManager.Trace("OnUserRegistrationScreenRequest", TraceCategoryType.ApplicationDebug,
                "Initialize", e.IPAddress);
            try
            {

                // OnUserAuthenticate checks for the ID NwScreen to treat a submit as a card
                // registration.
                e.Response.UserRegistrationScreen.ID = "NwScreen";
                e.Response.UserRegistrationScreen.Message = "Ledgerline - New card registration";

                e.Response.Result = true;
            }
            catch
            {
                

                e.Response.ErrorMessage = " User Registration Failed";
                e.Response.Result = false;
            }
        }

        /// <summary>
        /// UserRegistration Screen login Focus Request event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnUserRegistrationScreenItemsRequest(object sender, UserRegistrationScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("OnUserRegistrationScreenItemsRequest", TraceCategoryType.ApplicationDebug,
                "Initialize", e.IPAddress);
            try
            {

                //Add label
                TextControl textAreaControl = new TextControl("NewCard", "Card Registration", "Ledgerline Login");
                textAreaControl.EditType = EditType.Show;
                textAreaControl.IconNo = -1;
                textAreaControl.MeaningType = MeaningType.Other;
                // Static instruction text shown above the inputs, not editable.
                textAreaControl.Text = "To associate the new CardID to user, please enter user credentials";
                textAreaControl.UsageType = UsageType.All;
                e.Response.InputControls.Add(textAreaControl);

                // Add user name input section
                StringControl stringControlUser = new StringControl("UserId", "UserId", "Enter User");
                // The control name UserId is what OnUserAuthenticate reads as the user name on
                // submit.
                stringControlUser.MeaningType = MeaningType.UserName;
                stringControlUser.MinLength = 0;
                stringControlUser.MaxLength = 64;
                stringControlUser.UsageType = UsageType.All;
                stringControlUser.EditType = EditType.Show;
                stringControlUser.IconNo = -1;
                e.Response.InputControls.Add(stringControlUser);

                // Add password input section
                StringControl stringControlPassword = new StringControl("Pin", "Pin", "Enter Pin");
                // Named Pin so OnUserAuthenticate passes it to RegisterNewCard as the PIN. Entry
                // is masked with asterisks.
                stringControlPassword.MeaningType = MeaningType.UserName;
                stringControlPassword.MinLength = 0;
                stringControlPassword.MaxLength = 64;
                stringControlPassword.UsageType = UsageType.All;
                stringControlPassword.EditType = EditType.Show;
                stringControlPassword.AsteriskDisplayType = AsteriskDisplayType.Asterisk;
                stringControlPassword.IconNo = -1;
                e.Response.InputControls.Add(stringControlPassword);

                // Add card input section
                StringControl stringControlCardReg = new StringControl("RegCard", "RegCard", "Enter RegCard");
                stringControlCardReg.MeaningType = MeaningType.UserName;
                stringControlCardReg.UsageType = UsageType.All;
                // Protected, so the remembered card ID is shown but cannot be edited. It is empty
                // when no card was remembered for this device.
                stringControlCardReg.EditType = EditType.Protect;
                stringControlCardReg.Text = GetDeviceRegCard(e.MacAddress.ToString());
                stringControlCardReg.IconNo = -1;
                e.Response.InputControls.Add(stringControlCardReg);




                e.Response.Result = true;


            }
            catch
            {
                e.Response.Result = false;
                e.Response.ErrorMessage = " User registration screen data is not sent to the MFP.";
            }

        }

        #endregion

        #region ExtAuthListener
        /// <summary>
        /// External Authentication event from the device
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private string OnExtAuthEvent(Object sender, ExtAuthEventArgs e)
        {
            // Returns an empty string for every event.
            return string.Empty;


        }
        #endregion


        #region SearchSelectionList
        /// <summary>
        /// Event handler for the Search List checkbox the USER ID ListBox needs to
        /// at least have a single character typed in.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSearchSelectionListItemsRequest(object sender,
        SearchSelectionListItemsRequestEventArgs e)
        {
            LogManager.Trace("OnSearchSelectionListItemsRequest", TraceCategoryType.ApplicationDebug,
                "Initialize", e.IPAddress);

            // Result starts false and becomes true only after a successful search, so other
            // controls, a null event handler or a failed search all answer with failure.
            e.Response.Result = false;
            switch (e.Request.EventSource.ControlID)
            {
                case "UserId":
                    // Get values
                    string partialUserName = e.Request.ToReqGetControlData().ObtainCondition.Keyword;

                    IList<DataCacheLib.User> userList;

                    if (_eventHandler != null)
                    {
                        // Get data for directory list
                        userList = new List<DataCacheLib.User>();
                        // The keyword typed on the panel is passed to SearchUsers, which fills
                        // userList.
                        if (_eventHandler.SearchUsers(partialUserName, userList))
                        {

                            // Populate selection items
                            int count = 0;
                            foreach (DataCacheLib.User user in userList)
                            {
                                // Each user's Name serves as both the selection value and its
                                // label.
                                e.Response.Selections.Add(new Selection(user.Name, user.Name));
                                // count is tested before it is incremented and after the item is
                                // added, so the loop stops after the 27th entry (count 26 > 25).
                                // At most 27 names are sent.
                                if (count++ > 25)
                                    break;
                            }

                            e.Response.Ended = true;
                            e.Response.TotalLength = e.Response.Selections.Count;
                            e.Response.Result = true;
                        }
                    }
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region EventCounter
        /// <summary>
        /// Counter Event Handler
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCounterNotify(object sender, CounterNotifyEvetArgs e)
        {
            // oUser is null when no logon is recorded for this MAC address, and it is passed on as
            // is.
            AbacusSessionManager.LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());

            if (_eventHandler != null)
                _eventHandler.ProcessEvent(sender, e, oUser);
        }


        void OnSpecialUserCounterNotify(object sender, SpecialUserCounterNotifyEvetArgs e)
        {
            // Forwards without any user lookup.
            if (_eventHandler != null)
                _eventHandler.ProcessPublicEvent(sender, e);
        }
        /// <summary>
        /// Charge Event Handler
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnChargeNotify(object sender, ChargeNotifyEventArgs e)
        {
            // Same lookup as the counter handler; the event handler receives null when nobody is
            // recorded for the device.
            AbacusSessionManager.LoggedonUser oUser = GetDeviceLogonUser(e.MacAddress.ToString());

            if (_eventHandler != null)
                _eventHandler.ProcessChargeEvent(sender, e, oUser);
        }
        /// <summary>
        /// Power changed notify
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnMFPPowerStatusChangedNotify(object sender, MFPPowerChangedNotifyEventArgs e)
        {

        }

        #endregion

    }

}
