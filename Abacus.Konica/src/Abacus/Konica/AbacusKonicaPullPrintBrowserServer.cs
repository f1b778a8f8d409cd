/*
 * Wraps the SDK's pull-print browser server. Start builds and configures a new
 * PullPrintBrowserServer (port, SSL, certificate, SDK logging), subscribes handlers to its events
 * and starts its service, and Stop shuts that service down. Most subscribed events are traced and
 * then relayed to the IKonicaPullPrintBrowserEventHandler given at construction, if there is one.
 * Session begin and user assignment also call an authentication web endpoint, built from the
 * ServerAddress setting, so a device IP is first reported with an empty user and later with the
 * user name. Start must run before SetPullPrintUser or Stop can reach the server.
 */
using System;
using System.Text;
using System.Data;
using System.Net;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using AbacusSessionManager;
using AbacusMFPCommonLib;
using MirrorPlus.FrameWork.LogManagement;

namespace Abacus.Konica
{
    public class AbacusKonicaPullPrintBrowserServer
    {

        /// <summary>
        /// Receives the relayed events; when null, the handlers below only write trace entries.
        /// </summary>
        private IKonicaPullPrintBrowserEventHandler _eventHandler = null;
        /// <summary>
        /// Assigned only in InitServer, so it stays null until Start runs; before that,
        /// SetPullPrintUser throws and Stop catches the error and returns false.
        /// </summary>
        private PullPrintBrowserServer m_PullPrintServer;
        private string _applicationRootDir = string.Empty;


        public AbacusKonicaPullPrintBrowserServer(IKonicaPullPrintBrowserEventHandler oHandler)
        {
            this._eventHandler = oHandler;
            this._applicationRootDir = Abacus_Konica_Helper.GetKonicaRootDirectory();
        }

        /// <summary>
        /// Registers the user with the SDK server for the session, then reports device IP and user
        /// name to the authentication endpoint. Returns true whenever no exception escapes, even if
        /// the upload failed, since UploadDataToClient's result is ignored; a null pullPrintUser
        /// throws.
        /// </summary>
        public bool SetPullPrintUser(string sessionid, string ipAddress, PullPrintUser pullPrintUser)
        {
            this.m_PullPrintServer.SetPullPrintUser(sessionid, pullPrintUser);
            //Send the User information to Authentication Server. 
            SetLogonServerUser(ipAddress, pullPrintUser.UserName);
            return true;
        }
        private void SetLogonServerUser(string ipaddress, string username)
        {
            SettingsReader settings = new SettingsReader(eModuleType.Konica);
            // Reads the ServerAddress setting, passing localhost as the second argument.
            string ServerIPAddress = settings.QueryStringvalue("ServerAddress", "localhost");
            String sURL = "http://";
            sURL += ServerIPAddress;
            sURL += "/AbacusAuth/AJAXHandler.aspx?";
            sURL += "SetUser=true&";
            sURL += "&KonicaDevice=" + Uri.EscapeDataString(ipaddress ?? string.Empty);
            sURL += "&KonicaUser=" + Uri.EscapeDataString(username ?? string.Empty);
            // The body is empty; everything the endpoint needs travels in the query string.
            this.UploadDataToClient(sURL, "");
            
        }
        /// <summary>
        /// Sends strData as UTF-8 bytes to URL with WebClient.UploadData, which uses POST when no
        /// method is given. Any error, such as an unreachable server, is traced and turned into
        /// false, so the upload never throws into its callers.
        /// </summary>
        private bool UploadDataToClient(String URL, string strData)
        {
            // http://msdn.microsoft.com/en-us/library/debx8sh9(v=VS.85).aspx
            try
            {
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] byteArray = encoding.GetBytes(strData);
                WebClient wc = new WebClient();
                byte[] responseArray = wc.UploadData(URL, byteArray);
                // The response is decoded but not kept; only a completed round trip matters for
                // the true result.
                System.Text.Encoding.ASCII.GetString(responseArray);
                return true;
            }
            catch (Exception e)
            {
                LogManager.Trace("UploadDataToClient", e);
            }
            return false;
        }
        /// <summary>
        /// Builds a fresh SDK server on every call, replacing any earlier instance, and sets its
        /// configuration and subscriptions before Start calls StartService.
        /// </summary>
        private bool InitServer()
        {
            bool bResult = false;
            try
            {
                m_PullPrintServer = new PullPrintBrowserServer();
                m_PullPrintServer.Port = Abacus_Konica_Helper.GetPullPrintBrowserServerPort();

                LogManager.Trace("AbacusKonicaPullPrintBrowserServer", TraceCategoryType.Information, "port =" + m_PullPrintServer.Port.ToString());

                // SDK logs go to the application's base directory at the most verbose level.
                SDKServicePointManager.Log.OutputDirectory = AppDomain.CurrentDomain.BaseDirectory;
                SDKServicePointManager.Log.LogLevel = SDKLogLevel.All;

                m_PullPrintServer.CertificateFilePath = Abacus_Konica_Helper.GetCertificatePath();
                m_PullPrintServer.Ssl = Abacus_Konica_Helper.GetUseKonicaSSL();

                // Eleven events are subscribed here; OnPrintSettingScreenClose is wired but has an
                // empty body.
                m_PullPrintServer.SessionBegin +=new SessionBeginEventHandler(OnSessionBegin);
                m_PullPrintServer.SessionEnd += new SessionEndEventHandler(OnSessionEnd);
                m_PullPrintServer.ApplicationAuthenticate += new ApplicationAuthenticateEventHandler(OnApplicationAuthenticate);
                m_PullPrintServer.PrintLimitNotify += new PrintLimitNotifyEventHandler(OnPrintLimitNotify);
                m_PullPrintServer.PanelDialogRequest += new PanelDialogRequestEventHandler(OnPanelDialogRequest);
                m_PullPrintServer.PanelDialogItemsRequest +=new PanelDialogItemsRequestEventHandler(OnPanelDialogItemsRequest);
                m_PullPrintServer.PanelDialogClose += new PanelDialogCloseEventHandler(OnPanelDialogClose);
                m_PullPrintServer.JobStart += new JobStartWithBrowserEventHandler(OnJobStart);
                m_PullPrintServer.JobStartConfirm += new JobStartConfirmEventHandler(OnJobStartConfirm);
                m_PullPrintServer.JobStatusNotify += new JobStatusNotifyEventHandler(OnJobStatusNotify);
                m_PullPrintServer.PrintSettingScreenClose +=new PrintSettingScreenCloseEventHandler(OnPrintSettingScreenClose);

                bResult = true;
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusKonicaPullPrintServer.InitServer", ex);
                // Logs and rethrows so Start's catch also sees the error, which is therefore
                // traced twice, once under each method name.
                throw ex;
            }
            return bResult;
        }
        /// <summary>
        /// Returns true once the server is initialized and running, false if configuration or
        /// StartService throws.
        /// </summary>
        public bool Start()
        {
            try
            {
                this.InitServer();
                if (!this.m_PullPrintServer.IsStarted)
                {
                    this.m_PullPrintServer.StartService();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusKonicaPullPrintBrowserServer.Start", ex);
            }
            return false;
        }

        /// <summary>
        /// Returns true only when a started service was stopped; returns false if it was not
        /// started or if stopping threw.
        /// </summary>
        public bool Stop()
        {
            try
            {
                if (this.m_PullPrintServer.IsStarted)
                {
                    this.m_PullPrintServer.StopService();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("AbacusKonicaPullPrintBrowserServer.Stop", ex);
                return false;
            }
        }
        /// <summary>
        /// Subscribed in InitServer, but takes no action and relays nothing.
        /// </summary>
        void OnPrintSettingScreenClose(object sender, PrintSettingScreenCloseEventArgs e)
        {
        }
        void OnJobStartConfirm(object sender, JobStartConfirmEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnJobStartConfirm");
            // Each relay in this class follows this pattern: trace the event name, then forward
            // sender and args unchanged when a handler exists.
            if (this._eventHandler != null)
            {
                this._eventHandler.OnJobStartConfirm(sender, e);
            }
        }
        void OnStartJobResponseEventHandler(object sender, StartJobResponseEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnStartJobResponseEventHandler");
            if (this._eventHandler != null)
            {
                this._eventHandler.OnStartJobResponseEventHandler(sender, e);
            }
        }

        void OnSendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSendToRawResultEventHandler");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnSendToRawResultEventHandler(sender, e);
            }
        }
        void OnSessionBegin(object sender, SessionBeginEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSessionBegin");

            // Reports the device IP with an empty user name before relaying, so the authentication
            // endpoint holds the device without a user until SetPullPrintUser supplies one.
            this.SetLogonServerUser(e.IPAddress,"");
            if (this._eventHandler != null)
            {
                this._eventHandler.OnSessionBegin(sender, e);
            }
        }
        void OnApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnApplicationAuthenticate");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnApplicationAuthenticate(sender, e);
            }
        }
        void OnPrintLimitNotify(object sender, PrintLimitNotifyEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPrintLimitNotify");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnPrintLimitNotify(sender, e);
            }
        }
        void OnJobStart(object sender, JobStartWithBrowserEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnJobStart");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnJobStart(sender, e);
            }
        }

        /// <summary>
        /// Only writes a trace entry; nothing is forwarded to the event handler.
        /// </summary>
        void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_SendToRawResultEventHandler");
        }
        void OnJobStatusNotify(object sender, JobStatusNotifyEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnJobStatusNotify");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnJobStatusNotify(sender, e);
            }
        }
        public void OnPanelDialogRequest(object sender, PanelDialogRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogRequest");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnPanelDialogRequest(sender, e);
            }
        }
        public void OnPanelDialogItemsRequest(object sender, PanelDialogItemsRequestEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogItemsRequest");
            if (this._eventHandler != null)
            {
                this._eventHandler.OnPanelDialogItemsRequest(sender, e);
            }
        }
        public void OnPanelDialogClose(object sender, PanelDialogCloseEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnPanelDialogClose");

            if (this._eventHandler != null)
            {
                this._eventHandler.OnPanelDialogClose(sender, e);
            }
        }
        /// <summary>
        /// Relayed without any call to the authentication endpoint, unlike OnSessionBegin.
        /// </summary>
        void OnSessionEnd(object sender, SessionEndEventArgs e)
        {
            LogManager.Trace("PullPrintSVR", TraceCategoryType.Information, "evt_OnSessionEnd");
            if (this._eventHandler != null)
            {
                this._eventHandler.OnSessionEnd(sender, e);
            }
        }
    }
}
