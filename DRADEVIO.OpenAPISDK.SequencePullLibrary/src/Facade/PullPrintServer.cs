/*
 * Turns device messages arriving through the base class's m_MainControlManager into public events
 * for the application. Each handler follows one path. If the event has no subscriber, it answers
 * with a NACK from NotRegistered. Otherwise it builds event args from the IP address, device ID,
 * function version, request and the application setting info looked up by session ID, then raises
 * the event synchronously. It sends back args.Response's BaseObject when that is set, or the
 * converted message otherwise. OnEventAuthenticate, OnEventGetScreen and OnEventGetData override
 * base handlers and pass some cases down to them.
 */
using System;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// 操作パネル型のプル印刷サーバクラスです。装置の画面要求、データ要求、ジョブ開始などをイベントで通知します。
    /// </summary>
    public class PullPrintServer : PullPrintServerBase
    {
        /// <summary>
        /// Passed to the base constructor, so every instance is set up as
        /// ApplicationType.PullPrint.
        /// </summary>
        private static readonly ApplicationType s_ApplicationType = ApplicationType.PullPrint;

        /// <summary>
        /// If several handlers subscribe to an event, they all run with the same args object, so
        /// the Response left by the last one is what gets sent.
        /// </summary>
        public event ApplicationAuthenticateWithScreenEventHandler ApplicationAuthenticateWithScreen;
        public event InitialPanelScreenRequestEventHandler InitialPanelScreenRequest;
        public event PanelScreenRequestEventHandler PanelScreenRequest;
        public event PanelScreenValidateEventHandler PanelScreenValidate;
        public event AuthenticationScreenItemsRequestEventHandler AuthenticationScreenItemsRequest;
        public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
        public event CustomSettingScreenItemsRequestEventHandler CustomSettingScreenItemsRequest;
        public event DirectoryScreenItemsRequestEventHandler DirectoryScreenItemsRequest;
        public event PrintObjectScreenItemsRequestEventHandler PrintObjectScreenItemsRequest;
        public event BitmapScreenItemsRequestEventHandler BitmapScreenItemsRequest;
        public event ServerStatusScreenItemsRequestEventHandler ServerStatusScreenItemsRequest;
        public event InputControlValidateEventHandler InputControlValidate;
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
        public event PrintSettingRequestEventHandler PrintSettingRequest;
        public event PrintObjectDeleteEventHandler PrintObjectDelete;
        public event JobStartEventHandler JobStart;

        /// <summary>
        /// Passes the fixed string "_@_ANY_DEVICE_@_" as ipAddress to the other constructor.
        /// </summary>
        public PullPrintServer() : this("_@_ANY_DEVICE_@_")
        {
        }

        public PullPrintServer(string ipAddress) : base(ipAddress, s_ApplicationType)
        {
            // Attached once per instance. GetScreen and GetData are not attached here; their
            // handlers are overrides of base methods.
            this.m_MainControlManager.EventAuthenticate += this.OnEventAuthenticate;
            this.m_MainControlManager.EventNotifyScreenData += this.OnEventNotifyScreenData;
            this.m_MainControlManager.EventGetControlData += this.OnEventGetControlData;
            this.m_MainControlManager.EventGetApplicationConfiguration += this.OnEventGetApplicationConfiguration;
            this.m_MainControlManager.EventDeleteObject += this.OnEventDeleteObject;
            this.m_MainControlManager.EventStartJob += this.OnEventStartJob;
        }

        private static IF.Common.ResultNS.Result NotRegistered(string eventName)
        {
            // Every missing-subscriber reply uses code "130" and a message ending in the event's
            // name. For example, NotRegistered("JobStart") gives a message ending in "JobStart
            // event".
            return PullDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:" + eventName + " event", "130");
        }

        /// <summary>
        /// 画面の入力値を伴う認証はApplicationAuthenticateWithScreen、それ以外は基底のApplicationAuthenticateへ通知します。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            if (e.Request.CustomAuthValue == null)
            {
                base.OnEventAuthenticate(sender, e);
                return;
            }
            if (this.ApplicationAuthenticateWithScreen == null)
            {
                // Only Result is set on the new reply; its other parts keep their defaults.
                e.Response = new IF.ResAuthenticateNS.ResAuthenticate();
                e.Response.Result = NotRegistered("ApplicationAuthenticateWithScreen");
                return;
            }
            // Request.DeviceInformation and Request.Session must be present, since both are
            // dereferenced here before the event is raised.
            ApplicationAuthenticateWithScreenEventArgs args = new ApplicationAuthenticateWithScreenEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.ApplicationAuthenticateWithScreen(this, args);
            // The subscriber must set args.Response, because it is dereferenced here. A BaseObject
            // on it is sent as is; otherwise ToResAuthenticate builds the reply from its fields.
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResAuthenticate();
        }

        /// <summary>
        /// 画面要求：イベント種別1（初期画面）はInitialPanelScreenRequest、3（パネルダイアログ）は基底、その他はPanelScreenRequestへ通知します。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // Type is compared as a string, so only the exact text "3" reaches the base handler;
            // for example, "03" would go to PanelScreenRequest.
            if (e.Request.EventInfo.Type == "3")
            {
                base.OnEventGetScreen(sender, e);
                return;
            }
            // Any Type other than "3" and "1", null included, counts as a non-initial screen.
            bool initial = (e.Request.EventInfo.Type == "1");
            // Only the event this request would raise has to be subscribed. For Type "2", for
            // example, a missing PanelScreenRequest is reported even when
            // InitialPanelScreenRequest is set.
            if ((initial && this.InitialPanelScreenRequest == null) || (!initial && this.PanelScreenRequest == null))
            {
                e.Response = new IF.ResGetScreenNS.ResGetScreen();
                e.Response.Result = NotRegistered(initial ? "InitialPanelScreenRequest" : "PanelScreenRequest");
                return;
            }
            // Both event args types hand back a PanelScreenResponse, so the conversion below is
            // shared.
            PanelScreenResponse response;
            if (initial)
            {
                InitialPanelScreenRequestEventArgs args = new InitialPanelScreenRequestEventArgs(
                    e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));
                this.InitialPanelScreenRequest(this, args);
                response = args.Response;
            }
            else
            {
                PanelScreenRequestEventArgs args = new PanelScreenRequestEventArgs(
                    e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                    this.GetApplicationSettingInfo(e.Request.Session.ID));
                this.PanelScreenRequest(this, args);
                response = args.Response;
            }
            // A BaseObject set by the subscriber wins, otherwise ToResGetScreen builds the reply.
            // args.Response must be non-null here.
            e.Response = (response.BaseObject != null) ? response.BaseObject : response.ToResGetScreen();
        }

        /// <summary>
        /// データ要求：入力値があればInputControlValidate、なければ画面種別ごとのイベントへ通知します（100は基底）。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Looked up once for all branches, so Request.Session must be present even for screen
            // types that then go to the base handler without using it.
            PullApplicationSettingInfo setting = this.GetApplicationSettingInfo(e.Request.Session.ID);
            PanelScreenDataResponse response = null;
            string eventName = null;
            // A non-null ControlValueList takes priority over Screen.Type, so such a request
            // always goes to InputControlValidate, whatever screen it names.
            if (e.Request.ControlValueList != null)
            {
                eventName = "InputControlValidate";
                if (this.InputControlValidate != null)
                {
                    // The setting object found above is passed to whichever event is raised.
                    InputControlValidateEventArgs args = new InputControlValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                    this.InputControlValidate(this, args);
                    response = args.Response;
                }
            }
            else
            {
                // Screen types not listed, such as "4" or "6", fall to the default branch and the
                // base handler.
                switch (e.Request.Screen.Type)
                {
                    case "2":
                        eventName = "AuthenticationScreenItemsRequest";
                        if (this.AuthenticationScreenItemsRequest != null)
                        {
                            AuthenticationScreenItemsRequestEventArgs args = new AuthenticationScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.AuthenticationScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "3":
                        eventName = "MessageScreenItemsRequest";
                        if (this.MessageScreenItemsRequest != null)
                        {
                            MessageScreenItemsRequestEventArgs args = new MessageScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.MessageScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "5":
                        eventName = "CustomSettingScreenItemsRequest";
                        if (this.CustomSettingScreenItemsRequest != null)
                        {
                            CustomSettingScreenItemsRequestEventArgs args = new CustomSettingScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.CustomSettingScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "7":
                        eventName = "DirectoryScreenItemsRequest";
                        if (this.DirectoryScreenItemsRequest != null)
                        {
                            DirectoryScreenItemsRequestEventArgs args = new DirectoryScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.DirectoryScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "8":
                        eventName = "PrintObjectScreenItemsRequest";
                        if (this.PrintObjectScreenItemsRequest != null)
                        {
                            PrintObjectScreenItemsRequestEventArgs args = new PrintObjectScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.PrintObjectScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "9":
                        eventName = "BitmapScreenItemsRequest";
                        if (this.BitmapScreenItemsRequest != null)
                        {
                            BitmapScreenItemsRequestEventArgs args = new BitmapScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.BitmapScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    case "10":
                        eventName = "ServerStatusScreenItemsRequest";
                        if (this.ServerStatusScreenItemsRequest != null)
                        {
                            ServerStatusScreenItemsRequestEventArgs args = new ServerStatusScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, setting);
                            this.ServerStatusScreenItemsRequest(this, args);
                            response = args.Response;
                        }
                        break;
                    default:
                        // Returns at once, so the not-registered check below cannot overwrite the
                        // base handler's reply.
                        base.OnEventGetData(sender, e);
                        return;
                }
            }
            // response stays null both when the event has no subscriber and when a subscriber
            // leaves args.Response null. Either way the reply names eventName, which every branch
            // set before its check.
            if (response == null)
            {
                e.Response = new IF.ResGetDataNS.ResGetData();
                e.Response.Result = NotRegistered(eventName);
                return;
            }
            // A response from any branch is turned into ResGetData the same way: by its
            // BaseObject, or by ToResGetData.
            e.Response = (response.BaseObject != null) ? response.BaseObject : response.ToResGetData();
        }

        /// <summary>
        /// Answers a device's screen data notification through PanelScreenValidate. It is attached
        /// in the constructor and follows the same null check and reply conversion as the other
        /// handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            if (this.PanelScreenValidate == null)
            {
                e.Response = new IF.ResNotifyScreenDataNS.ResNotifyScreenData();
                e.Response.Result = NotRegistered("PanelScreenValidate");
                return;
            }
            PanelScreenValidateEventArgs args = new PanelScreenValidateEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.PanelScreenValidate(this, args);
            // args.Response must be set by the subscriber, because it is read here without a null
            // check.
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResNotifyScreenData();
        }

        /// <summary>
        /// Answers a control data request with the items a SelectionListItemsRequest subscriber
        /// supplies. They are converted by ToResGetControlData when no BaseObject is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            if (this.SelectionListItemsRequest == null)
            {
                e.Response = new IF.ResGetControlDataNS.ResGetControlData();
                e.Response.Result = NotRegistered("SelectionListItemsRequest");
                return;
            }
            SelectionListItemsRequestEventArgs args = new SelectionListItemsRequestEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.SelectionListItemsRequest(this, args);
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResGetControlData();
        }

        /// <summary>
        /// An application configuration request is raised as PrintSettingRequest, and the reply is
        /// a ResGetApplicationConfiguration.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            if (this.PrintSettingRequest == null)
            {
                e.Response = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
                e.Response.Result = NotRegistered("PrintSettingRequest");
                return;
            }
            PrintSettingRequestEventArgs args = new PrintSettingRequestEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.PrintSettingRequest(this, args);
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResGetApplicationConfiguration();
        }

        /// <summary>
        /// A delete-object request is raised as PrintObjectDelete; without a subscriber, the device
        /// gets the not-registered NACK.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventDeleteObject(object sender, DeleteObjectEventArgs e)
        {
            if (this.PrintObjectDelete == null)
            {
                e.Response = new IF.ResDeleteObjectNS.ResDeleteObject();
                e.Response.Result = NotRegistered("PrintObjectDelete");
                return;
            }
            PrintObjectDeleteEventArgs args = new PrintObjectDeleteEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.PrintObjectDelete(this, args);
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResDeleteObject();
        }

        /// <summary>
        /// A start-job request is raised as JobStart. As in every handler here, the settings passed
        /// to the subscriber are those GetApplicationSettingInfo returns for the request's session
        /// ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void OnEventStartJob(object sender, StartJobEventArgs e)
        {
            if (this.JobStart == null)
            {
                e.Response = new IF.ResStartJobNS.ResStartJob();
                e.Response.Result = NotRegistered("JobStart");
                return;
            }
            JobStartEventArgs args = new JobStartEventArgs(
                e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request,
                this.GetApplicationSettingInfo(e.Request.Session.ID));
            this.JobStart(this, args);
            // args.Response must be set by the subscriber, since it is dereferenced here.
            e.Response = (args.Response.BaseObject != null) ? args.Response.BaseObject : args.Response.ToResStartJob();
        }
    }
}
