/*
 * Hosts the SDK's pull print server for the device and relays the events it subscribes to into one
 * injected IKonicaPullPrintEventHandler. The constructor only stores the handler, and Start then
 * calls InitServer. InitServer builds a fresh PullPrintServer, applies the port, SDK logging,
 * certificate and SSL settings from Abacus_Konica_Helper, and subscribes the relay methods before
 * the service is started. Each relay method writes a trace line and forwards the same sender and
 * event args, adding no logic of its own. Stop acts only on a server that reports itself started,
 * and both Start and Stop turn exceptions into a false result.
 */
using System;
using MirrorPlus.FrameWork.LogManagement;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DataCacheLib;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace Abacus.Konica
{
    public class AbacusKonicaPullPrintServer
    {
        /// <summary>
        /// Receives every forwarded event. It may be null, in which case events are only traced and
        /// their args are left as the SDK raised them.
        /// </summary>
        private IKonicaPullPrintEventHandler _eventHandler;
        /// <summary>
        /// Replaced by a new instance on each InitServer call and still null until Start has run;
        /// Stop depends on its exception handling for that case.
        /// </summary>
        private PullPrintServer m_PullPrintServer = null;
        private string _applicationRootDir = string.Empty;

        /// <summary>
        /// Stores the handler and reads the root directory but neither creates nor starts the
        /// server; Start does both.
        /// </summary>
        public AbacusKonicaPullPrintServer(IKonicaPullPrintEventHandler oHandler)
        {
            _eventHandler = oHandler;
            _applicationRootDir = Abacus_Konica_Helper.GetKonicaRootDirectory();
        }

        /// <summary>
        /// Builds and configures a new PullPrintServer and wires its events, replacing any instance
        /// held before. It returns true once every step succeeds; on any exception it logs under
        /// its own name and rethrows, so it never actually returns false.
        /// </summary>
        private bool InitServer()
        {

            bool bReturn = false;

            try
            {


                // PullPrintServer initialization
                m_PullPrintServer = new PullPrintServer();
                // The port comes from configuration through the helper and is traced below, so the
                // listening port can be checked in the log.
                m_PullPrintServer.Port = Abacus_Konica_Helper.GetPullPrintServerPort();

                LogManager.Trace("AbacusKonicaPullPrintServer", TraceCategoryType.Information, "port =" + m_PullPrintServer.Port.ToString());

                // These settings are made through the SDKServicePointManager type rather than
                // through this server instance, and send SDK logging to the application's base
                // directory at the most verbose level.
                SDKServicePointManager.Log.OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
                SDKServicePointManager.Log.LogLevel = SDKLogLevel.All;

                // The certificate path and SSL flag are set here, ahead of the StartService call
                // in Start.
                m_PullPrintServer.CertificateFilePath = Abacus_Konica_Helper.GetCertificatePath();
                m_PullPrintServer.Ssl = Abacus_Konica_Helper.GetUseKonicaSSL();

                // add event handler
                m_PullPrintServer.SessionBegin += new SessionBeginEventHandler(OnSessionBegin);
                // Each subscription binds an SDK event to the relay method of the same name; an
                // event that is not subscribed in this list never reaches _eventHandler.
                m_PullPrintServer.SessionEnd += new SessionEndEventHandler(OnSessionEnd);
                m_PullPrintServer.PanelScreenValidate += new PanelScreenValidateEventHandler(OnPanelScreenValidate);
                m_PullPrintServer.ApplicationAuthenticate += new ApplicationAuthenticateEventHandler(OnApplicationAuthenticate);
                m_PullPrintServer.ApplicationAuthenticateWithScreen += new ApplicationAuthenticateWithScreenEventHandler(OnApplicationAuthenticateWithScreen);
                m_PullPrintServer.PrintSettingRequest += new PrintSettingRequestEventHandler(OnPrintSettingRequest);
                m_PullPrintServer.PrintLimitNotify += new PrintLimitNotifyEventHandler(OnPrintLimitNotify);
                m_PullPrintServer.InitialPanelScreenRequest += new InitialPanelScreenRequestEventHandler(OnInitialPanelScreenRequest);
                m_PullPrintServer.PanelScreenRequest += new PanelScreenRequestEventHandler(OnPanelScreenRequest);
                m_PullPrintServer.DirectoryScreenItemsRequest += new DirectoryScreenItemsRequestEventHandler(OnDirectoryScreenItemsRequest);
                m_PullPrintServer.PrintObjectScreenItemsRequest += new PrintObjectScreenItemsRequestEventHandler(OnPrintObjectScreenItemsRequest);
                m_PullPrintServer.MessageScreenItemsRequest += new MessageScreenItemsRequestEventHandler(OnMessageScreenItemsRequest);
                m_PullPrintServer.BitmapScreenItemsRequest += new BitmapScreenItemsRequestEventHandler(OnBitmapScreenItemsRequest);
                m_PullPrintServer.CustomSettingScreenItemsRequest += new CustomSettingScreenItemsRequestEventHandler(OnCustomSettingScreenItemsRequest);

                m_PullPrintServer.PanelDialogRequest += new PanelDialogRequestEventHandler(OnPanelDialogRequest);
                m_PullPrintServer.PanelDialogItemsRequest += new PanelDialogItemsRequestEventHandler(OnPanelDialogItemsRequest);
                m_PullPrintServer.PanelDialogClose += new PanelDialogCloseEventHandler(OnPanelDialogClose);
                m_PullPrintServer.AuthenticationScreenItemsRequest += new AuthenticationScreenItemsRequestEventHandler(OnAuthenticationScreenItemsRequest);
                m_PullPrintServer.JobStart += new JobStartEventHandler(OnJobStart);

                m_PullPrintServer.JobStatusNotify += new JobStatusNotifyEventHandler(OnJobStatusNotify);
                m_PullPrintServer.InputControlValidate += new InputControlValidateEventHandler(OnInputControlValidate);
                m_PullPrintServer.PrintObjectDelete += new PrintObjectDeleteEventHandler(OnPrintObjectDelete);
                m_PullPrintServer.ServerStatusScreenItemsRequest += new ServerStatusScreenItemsRequestEventHandler(OnServerStatusScreenItemsRequest);
                m_PullPrintServer.SelectionListItemsRequest += new SelectionListItemsRequestEventHandler(OnSelectionListItemsRequest);
                bReturn = true;
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusKonicaPullPrintServer.InitServer", ex);
                // Rethrowing hands the failure to Start, which logs it a second time and returns
                // false.
                throw ex;
            }
            return bReturn;

        }


        /// <summary>
        /// Starts the Server for Pullprinting
        /// </summary>
        public bool Start()
        {
            try
            {
                // Runs on every Start call, so a second Start builds and subscribes a new server
                // object instead of reusing the first one.
                InitServer();

                // The check applies to the instance that InitServer has just created.
                if (!m_PullPrintServer.IsStarted)
                {
                    // Start pull print server
                    m_PullPrintServer.StartService();
                }

                // True means configuration succeeded and StartService did not throw.
                return true;
            }
            catch (Exception ex)
            {
                // Failures from InitServer or StartService end here and are reported only through
                // the log and the false result.
                LogManager.Trace("AbacusKonicaPullPrintServer.Start", ex);
            }

            return false;
        }

        /// <summary>
        /// Stops the pull print server service if it is already running
        /// </summary>
        public bool Stop()
        {
            try
            {
                // If Start has not run, m_PullPrintServer is null and this access throws; the
                // catch below turns that into false.
                if (m_PullPrintServer.IsStarted)
                {
                    // End pull print server
                    m_PullPrintServer.StopService();

                    // True only when a running service was asked to stop; an idle server gives
                    // false, the same as a failure does.
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusKonicaPullPrintServer.Stop", ex);
                return false;
            }
        }
        #region Pull Print Event Handlers
        /// <summary>
        /// Every relay follows one pattern: trace the event name under PullPrintSVR, then pass
        /// sender and args through untouched. The null check lets the class run with no handler at
        /// all.
        /// </summary>
        private void OnSessionBegin(object sender, SessionBeginEventArgs e)
        {

            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSessionBegin");

            if (_eventHandler != null)
            {
                _eventHandler.OnSessionBegin(sender, e);
            }
        }

        /// <summary>
        /// Public, unlike most relays, but subscribed in InitServer like the rest.
        /// </summary>
        public void OnInitialPanelScreenRequest(object sender, InitialPanelScreenRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnInitialPanelScreenRequest");
            if (_eventHandler != null)
            {
                _eventHandler.OnInitialPanelScreenRequest(sender, e);
            }
        }

        private void OnAuthenticationScreenItemsRequest(object sender, AuthenticationScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnAuthenticationScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnAuthenticationScreenItemsRequest(sender, e);
            }
        }

        private void OnApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnApplicationAuthenticate");

            if (_eventHandler != null)
            {
                _eventHandler.OnApplicationAuthenticate(sender, e);
            }
        }

        private void OnApplicationAuthenticateWithScreen(object sender, ApplicationAuthenticateWithScreenEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnApplicationAuthenticateWithScreen");

            if (_eventHandler != null)
            {
                _eventHandler.OnApplicationAuthenticateWithScreen(sender, e);
            }
        }

        private void OnPrintSettingRequest(object sender, PrintSettingRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPrintSettingRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnPrintSettingRequest(sender, e);
            }
        }

        private void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPrintLimitNotify");

            if (_eventHandler != null)
            {
                _eventHandler.OnPrintLimitNotify(sender, e);
            }
        }

        private void OnPanelScreenRequest(object sender, PanelScreenRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelScreenRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnPanelScreenRequest(sender, e);
            }
        }

        private void OnDirectoryScreenItemsRequest(object sender, DirectoryScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnDirectoryScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnDirectoryScreenItemsRequest(sender, e);
            }
        }

        private void OnPrintObjectScreenItemsRequest(object sender, PrintObjectScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPrintObjectScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnPrintObjectScreenItemsRequest(sender, e);
            }
        }

        private void OnMessageScreenItemsRequest(object sender, MessageScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnMessageScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnMessageScreenItemsRequest(sender, e);
            }
        }

        /// <summary>
        /// Event args are reference objects, so anything the handler writes into them is visible to
        /// the SDK once the event returns.
        /// </summary>
        private void OnJobStart(object sender, JobStartEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnJobStart");

            if (_eventHandler != null)
            {
                _eventHandler.OnJobStart(sender, e);
            }
        }

        private void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_SendToRawResultEventHandler");

            if (_eventHandler != null)
            {
                _eventHandler.SendToRawResultEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Job status updates are forwarded the same way; this class keeps no record of job state.
        /// </summary>
        private void OnJobStatusNotify(object sender, JobStatusNotifyEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnJobStatusNotify");

            if (_eventHandler != null)
            {
                _eventHandler.OnJobStatusNotify(sender, e);
            }
        }

        private void OnBitmapScreenItemsRequest(object sender, BitmapScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnBitmapScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnBitmapScreenItemsRequest(sender, e);
            }
        }

        public void OnCustomSettingScreenItemsRequest(object sender, CustomSettingScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnCustomSettingScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnCustomSettingScreenItemsRequest(sender, e);
            }
        }

        public void OnInputControlValidate(object sender, InputControlValidateEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnInputControlValidate");

            if (_eventHandler != null)
            {
                _eventHandler.OnInputControlValidate(sender, e);
            }
        }

        /// <summary>
        /// Validation events pass through unchanged, so any outcome is set entirely by the handler.
        /// </summary>
        public void OnPanelScreenValidate(object sender, PanelScreenValidateEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelScreenValidate");
            if (_eventHandler != null)
            {
                _eventHandler.OnPanelScreenValidate(sender, e);
            }
        }

        public void OnPanelDialogRequest(object sender, PanelDialogRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogRequest");
            if (_eventHandler != null)
            {
                _eventHandler.OnPanelDialogRequest(sender, e);
            }
        }

        public void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogItemsRequest");
            if (_eventHandler != null)
            {
                _eventHandler.OnPanelDialogItemsRequest(sender, e);
            }
        }

        public void OnPanelDialogClose(object sender, PanelDialogCloseEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogClose");

            if (_eventHandler != null)
            {
                _eventHandler.OnPanelDialogClose(sender, e);
            }
        }
        public void OnPrintObjectDelete(object sender, PrintObjectDeleteEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPrintObjectDelete");
            if (_eventHandler != null)
            {
                _eventHandler.OnPrintObjectDelete(sender, e);
            }
        }

        public void OnServerStatusScreenItemsRequest(object sender, ServerStatusScreenItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnServerStatusScreenItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnServerStatusScreenItemsRequest(sender, e);
            }
        }

        private void OnSelectionListItemsRequest(object sender, SelectionListItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSelectionListItemsRequest");

            if (_eventHandler != null)
            {
                _eventHandler.OnSelectionListItemsRequest(sender, e);
            }
        }


        /// <summary>
        /// Subscribed alongside SessionBegin; the relay keeps no per-session state, so any pairing
        /// of begin and end is left to the handler.
        /// </summary>
        private void OnSessionEnd(object sender, SessionEndEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSessionEnd");

            if (_eventHandler != null)
            {
                _eventHandler.OnSessionEnd(sender, e);
            }
        }



        #endregion


    }
}
