/*
 * MainControlManager binds one device address to two helpers. An AppReqManager sends the
 * application's requests. A DevReqManager listens for the device's requests and passes them to the
 * OnEvent methods, which raise the public events and make sure an answer exists. The expected
 * order is: construct with an address, call InitCommonLibrarySetting for logging, call
 * InitDeviceCommunicationSetting to build both helpers, then start listening; only the Init that
 * builds the helpers is enforced. Argument and state failures are logged and thrown through Fail;
 * any other exception is converted by Fatal before it is thrown.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtUserLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library
{
    /// <summary>
    /// The browser authentication 3.6 interface to one device: its requests (AppReqManager) and the device's requests handed to the application (DevReqManager).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Shared message for StartReceiveEventControl and Request when
        /// InitDeviceCommunicationSetting has not yet built the helpers.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Fifteen events, one per kind of device message; each is raised only from its matching
        /// OnEvent method through Raise, with this manager as sender. Handlers answer by setting
        /// Response on the event args, except NotifyCloseScreen, which has none. Leaving an event
        /// without a subscriber makes every such message get an application-error answer.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConfirmConnectEventHandler EventConfirmConnect;
        public event GetFunctionLimitationEventHandler EventGetFunctionLimitation;
        public event GetCounterTicketEventHandler EventGetCounterTicket;
        public event ReturnCounterTicketEventHandler EventReturnCounterTicket;
        public event NotifyCounterEventHandler EventNotifyCounter;
        public event SetDefaultApplicationEventHandler EventSetDefaultApplication;
        public event GetUserConfigurationEventHandler EventGetUserConfiguration;
        public event SetMyPanelInfoEventHandler EventSetMyPanelInfo;
        public event NotifyLogoutEventHandler EventNotifyLogout;
        public event GetAccountMapEventHandler EventGetAccountMap;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// Set once by the constructor and never replaced; the caller's object itself is kept.
        /// </summary>
        private AddressInfo m_AddressInfo;
        /// <summary>
        /// Null until InitCommonLibrarySetting succeeds; its current value is handed to each new
        /// helper pair when they are built.
        /// </summary>
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// Assigned only after both helpers are built, so a failed first Init leaves it null and
        /// StartReceiveEventControl refuses to run.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Both helpers are replaced on every InitDeviceCommunicationSetting.
        /// </summary>
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Null until InitCommonLibrarySetting; every trace call passes it, including those made
        /// before it exists.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful start of listening and a successful stop.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// Only the address object and its IPAddress are checked; MacAddress may be null, and the
        /// any-device marker is accepted here but refused later by Request.
        /// </summary>
        public MainControlManager(AddressInfo addressInfo)
        {
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            m_AddressInfo = addressInfo;
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // One exception name covers all three missing pieces: the setting, its LogInfo or the
            // output folder.
            if (commonLibrarySetting == null || commonLibrarySetting.LogInfo == null || commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie in 0 to 8 inclusive, so 9 or -1 is refused; both checks throw
            // directly without tracing, before any logger is built.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                // The logger is built from this manager, the library's assembly name, the device
                // IP and the LogInfo values, with MaxSize passed as given.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The whole setting is written to the log as XML.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // Stored last, so if building the logger or tracing throws, the earlier setting
                // stays, though m_MFPLogInfo may already be the new one.
                m_CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                // Any exception from the logger or the traces leaves as an SDK library exception
                // through Fatal.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Builds the request and listener managers anew; listening stops and must be started again.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Traced before validation, so even a rejected call leaves a log line.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Only the function version path is required here; ReceiveSetting is checked when
            // listening starts.
            if (deviceCommunicationSetting == null || deviceCommunicationSetting.FunctionVersionSetting == null || deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            // Reached only when the check passed, because Fail always throws.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            // Listening is stopped on the old DevReqManager before it is replaced; this does
            // nothing when not listening, and a failed stop aborts the Init before any helper
            // changes.
            StopReceiveEventControl();
            try
            {
                // Both helpers share the same setting object and receive the current library
                // setting, which is null if InitCommonLibrarySetting has not run.
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                // Only the listener helper is given the log info.
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Each helper event is routed to the OnEvent method of the same name, which raises
                // this class's public event.
                m_DevReqManager.EventAuthenticate += OnEventAuthenticate;
                m_DevReqManager.EventGetControlData += OnEventGetControlData;
                m_DevReqManager.EventGetData += OnEventGetData;
                m_DevReqManager.EventGetScreen += OnEventGetScreen;
                m_DevReqManager.EventConfirmConnect += OnEventConfirmConnect;
                m_DevReqManager.EventGetFunctionLimitation += OnEventGetFunctionLimitation;
                m_DevReqManager.EventGetCounterTicket += OnEventGetCounterTicket;
                m_DevReqManager.EventReturnCounterTicket += OnEventReturnCounterTicket;
                m_DevReqManager.EventNotifyCounter += OnEventNotifyCounter;
                m_DevReqManager.EventSetDefaultApplication += OnEventSetDefaultApplication;
                m_DevReqManager.EventGetUserConfiguration += OnEventGetUserConfiguration;
                m_DevReqManager.EventSetMyPanelInfo += OnEventSetMyPanelInfo;
                m_DevReqManager.EventNotifyLogout += OnEventNotifyLogout;
                m_DevReqManager.EventGetAccountMap += OnEventGetAccountMap;
                m_DevReqManager.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Published only after every step above succeeded; if building threw, some new helpers
            // may already be in place while this field keeps its earlier value.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// Starts listening without creating the cache.
        /// </summary>
        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A second start without a stop is refused, not ignored.
            if (m_IsStartingReceiveEvent)
            {
                Fail(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            // The stored setting is checked as well as the helper, because it is set only when
            // Init finished.
            if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            // This is the same object the caller passed to Init, so edits the caller made to it
            // since then are seen here.
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // Bounds are inclusive: 0 and 65535 pass, 65536 fails.
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With Ssl on, the certificate path must be set and the file must exist now; without
            // Ssl the path is ignored.
            if (receiveSetting.Ssl && (receiveSetting.CertificateFilePath == null || !File.Exists(receiveSetting.CertificateFilePath)))
            {
                Fail(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
            }
            try
            {
                // The cache is created, only when asked, before listening begins.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // Set only after the helper started, so a failed start leaves the flag false and
                // allows a retry.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                // Exceptions from cache creation or the helper's start leave through Fatal.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Does nothing when not listening, so Dispose and Init may call it at any time.
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Traced first, so every call is logged even when it returns early.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            try
            {
                // The same address object used at start is passed to stop.
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Cleared only after a successful stop; if stopping throws, the flag stays true and a
            // later Stop or Dispose tries again.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Each AppReq method forwards to Request with its own response type; all of them trace the
        /// input except login.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtLogin(AppReqExtLogin inputData, ref AppResExtLogin outputData)
        {
            // The request holds the password, so it is not traced.
            return Request(inputData, false, ref outputData);
        }

        public StatusInfo AppReqExtLogout(AppReqExtLogout inputData, ref AppResExtLogout outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtChangeAuthenticationSetting(AppReqExtChangeAuthenticationSetting inputData, ref AppResExtChangeAuthenticationSetting outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtClearUserProperties(AppReqExtClearUserProperties inputData, ref AppResExtClearUserProperties outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtNotifyAuthenticate(AppReqExtNotifyAuthenticate inputData, ref AppResExtNotifyAuthenticate outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        public StatusInfo AppReqExtUserLogout(AppReqExtUserLogout inputData, ref AppResExtUserLogout outputData)
        {
            return Request(inputData, true, ref outputData);
        }

        /// <summary>
        /// Refuses a request for the any-device address, before Init, or without input data;
        /// sends it and traces the status (and the answer on success).
        /// </summary>
        private StatusInfo Request<TIn, T>(TIn inputData, bool traceInput, ref T outputData) where TIn : MessageModel<TIn> where T : DataModelsBase, new()
        {
            // The input's type name is the request name given to the sending helper, so an
            // AppReqExtLogout input sends "AppReqExtLogout"; with null input the name is null and
            // the first trace shows no name.
            string name = inputData == null ? null : inputData.GetType().Name;
            SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
            // Exact, case-sensitive match against the any-device marker; this check runs before
            // the Init check, so its message wins when both apply.
            if (m_AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                Fail(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
            }
            // Null until InitDeviceCommunicationSetting has built it.
            if (m_AppReqManager == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            // The input is checked last among the guards, after the address and Init checks.
            if (inputData == null)
            {
                Fail(new SDKLibraryArgumentNullException("inputData"));
            }
            // Login passes false here, so its input is never logged by this method, yet it is
            // still serialized for sending below.
            if (traceInput)
            {
                SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            }
            try
            {
                string response;
                // The helper fills outputData through ref and returns the raw response text
                // separately through the out parameter.
                StatusInfo status = m_AppReqManager.Request(name, inputData.XmlSerialize(), ref outputData, out response);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // Only a TotalStatus of "1" adds the raw response to the log; any other value logs
                // the status alone.
                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(response, m_MFPLogInfo);
                }
                // The status is returned to the caller rather than thrown, whatever its value.
                return status;
            }
            catch (Exception e)
            {
                // Exceptions from the helper or from tracing become SDK library exceptions; the
                // guard failures above are thrown before this try and bypass Fatal.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Hands a device request to the application. Without a handler, without an answer or
        /// when the handler throws, the device is answered with an application error.
        /// </summary>
        private Result Raise(Delegate handler, EventArgs e, string name, string request)
        {
            SDKTrace.Trace("Call OnEvent" + name + " Method", m_MFPLogInfo);
            // The text logged here was serialized by the caller before the handler runs, so it
            // shows the message as it arrived.
            SDKTrace.Trace(request, m_MFPLogInfo);
            // With no subscriber nothing is invoked and a nack is returned at once.
            if (handler == null)
            {
                // This fatal log line carries no event name; the name appears only in the nack
                // description.
                SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                return GetNackResultByApplicationError("The event handler is not registered\\: " + name + " Event");
            }
            try
            {
                // DynamicInvoke calls the subscribed handlers with this manager as sender and the
                // same args object, so a handler's answer comes back through e.
                handler.DynamicInvoke(this, e);
                // Null only tells the caller that no handler threw; whether an answer was set is
                // checked by the caller.
                return null;
            }
            catch (TargetInvocationException ex)
            {
                // DynamicInvoke wraps a handler's exception in TargetInvocationException, so the
                // inner message is logged and the exception is turned into a nack instead of being
                // rethrown.
                SDKTrace.Fatal(ex.InnerException.Message, m_MFPLogInfo);
                return GetNackResultByApplicationError("Internal exception.\\:" + name + " Event");
            }
        }

        /// <summary>
        /// Builds the nack for a handler that returned normally but left no answer, logging the
        /// reason first.
        /// </summary>
        private Result NoResponse(string name)
        {
            string description = "There was no response data from the application\\: ";
            SDKTrace.Fatal(description, m_MFPLogInfo);
            return GetNackResultByApplicationError(description + name + " Event");
        }

        /// <summary>
        /// Every application-side nack uses ResultInfo "2" and error code "1"; only the text after
        /// the fixed prefix varies, so a missing GetData handler gives a description ending in
        /// "GetData Event".
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Every OnEvent method that expects an answer follows this pattern: serialize the request,
        /// raise the event, and replace the answer with a bare response carrying only a nack when
        /// the handler was missing, threw, or answered nothing. On a normal return e.Response is
        /// therefore never null.
        /// </summary>
        protected void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The request is serialized before the handler runs, so the handler's changes to it do
            // not show in the trace.
            Result nack = Raise(EventAuthenticate, e, "Authenticate", e.Request.XmlSerialize());
            // A nack from Raise wins even if a handler set a response before throwing; that
            // response is discarded.
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtAuthenticate();
                // NoResponse runs only when nack is null, so its log line appears only for a
                // handler that returned without an answer.
                e.Response.Result = nack ?? NoResponse("Authenticate");
            }
            // The final answer is traced on every path.
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetControlData.
        /// </summary>
        protected void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            Result nack = Raise(EventGetControlData, e, "GetControlData", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetControlData();
                e.Response.Result = nack ?? NoResponse("GetControlData");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetData.
        /// </summary>
        protected void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            Result nack = Raise(EventGetData, e, "GetData", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = nack ?? NoResponse("GetData");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetScreen.
        /// </summary>
        protected void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            Result nack = Raise(EventGetScreen, e, "GetScreen", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = nack ?? NoResponse("GetScreen");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for ConfirmConnect.
        /// </summary>
        protected void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            Result nack = Raise(EventConfirmConnect, e, "ConfirmConnect", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtConfirmConnect();
                e.Response.Result = nack ?? NoResponse("ConfirmConnect");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetFunctionLimitation.
        /// </summary>
        protected void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            Result nack = Raise(EventGetFunctionLimitation, e, "GetFunctionLimitation", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetFunctionLimitation();
                e.Response.Result = nack ?? NoResponse("GetFunctionLimitation");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetCounterTicket.
        /// </summary>
        protected void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            Result nack = Raise(EventGetCounterTicket, e, "GetCounterTicket", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetCounterTicket();
                e.Response.Result = nack ?? NoResponse("GetCounterTicket");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for ReturnCounterTicket.
        /// </summary>
        protected void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            Result nack = Raise(EventReturnCounterTicket, e, "ReturnCounterTicket", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtReturnCounterTicket();
                e.Response.Result = nack ?? NoResponse("ReturnCounterTicket");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for NotifyCounter.
        /// </summary>
        protected void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            Result nack = Raise(EventNotifyCounter, e, "NotifyCounter", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtNotifyCounter();
                e.Response.Result = nack ?? NoResponse("NotifyCounter");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for SetDefaultApplication.
        /// </summary>
        protected void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            Result nack = Raise(EventSetDefaultApplication, e, "SetDefaultApplication", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtSetDefaultApplication();
                e.Response.Result = nack ?? NoResponse("SetDefaultApplication");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetUserConfiguration.
        /// </summary>
        protected void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            Result nack = Raise(EventGetUserConfiguration, e, "GetUserConfiguration", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetUserConfiguration();
                e.Response.Result = nack ?? NoResponse("GetUserConfiguration");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for SetMyPanelInfo.
        /// </summary>
        protected void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            Result nack = Raise(EventSetMyPanelInfo, e, "SetMyPanelInfo", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtSetMyPanelInfo();
                e.Response.Result = nack ?? NoResponse("SetMyPanelInfo");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for NotifyLogout.
        /// </summary>
        protected void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            Result nack = Raise(EventNotifyLogout, e, "NotifyLogout", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtNotifyLogout();
                e.Response.Result = nack ?? NoResponse("NotifyLogout");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, for GetAccountMap.
        /// </summary>
        protected void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            Result nack = Raise(EventGetAccountMap, e, "GetAccountMap", e.Request.XmlSerialize());
            if (nack != null || e.Response == null)
            {
                e.Response = new DevResExtGetAccountMap();
                e.Response.Result = nack ?? NoResponse("GetAccountMap");
            }
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        protected void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // The report expects no response object, so a nack from Raise is only logged, and
            // success logs a fixed acceptance line.
            Result nack = Raise(EventNotifyCloseScreen, e, "NotifyCloseScreen", e.Report.XmlSerialize());
            // A nack always carries ErrorInfo, since every nack Raise returns comes from
            // GetNackResultByApplicationError.
            SDKTrace.Trace(nack == null ? "Apllication accepted the device report normally." : nack.ErrorInfo.Description, m_MFPLogInfo);
        }

        /// <summary>
        /// Declared void but always throws; the validation code relies on that, since a null
        /// deviceCommunicationSetting would otherwise reach XmlSerialize on the line after its
        /// check.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Returns instead of throwing, so callers write throw Fatal(e) and the compiler sees the
        /// path end; the helper decides how e becomes an SDK library exception.
        /// </summary>
        private SDKLibraryException Fatal(Exception e)
        {
            SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Hands out an XML round-trip copy, so editing it does not alter the stored setting;
            // to apply changes, pass a setting to InitDeviceCommunicationSetting again. Null
            // before a successful Init.
            get { return m_DeviceCommunicationSetting == null ? null : m_DeviceCommunicationSetting.Clone(); }
        }

        public void Dispose()
        {
            // Only stops listening; helpers and logger are left as they are. Later calls return
            // early once listening has stopped, but a failing stop still throws from here.
            StopReceiveEventControl();
        }
    }
}
