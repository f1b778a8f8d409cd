using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    // Device Request Manager
    /// </summary>
    abstract class DevReqManager
    {
        /// <summary>
        // Client authentication action event.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate = null;

        /// <summary>
        // Screen acquisition action event.
        /// </summary>
        public event GetScreenEventHandler EventGetScreen = null;

        /// <summary>
        // Data acquisition action event.
        /// </summary>
        public event GetDataEventHandler EventGetData = null;

        /// <summary>
        // Control data acquisition action event.
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData = null;

        /// <summary>
        // response to the "Verify logged-in user" request event
        /// </summary>
        public event ConnectEventHandler EventConnect = null;

        /// <summary>
        // Data delete action event.
        /// </summary>
        public event DeleteObjectEventHandler EventDeleteObject = null;

        /// <summary>
        // Response to the "Logout logged-in user" request event.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect = null;

        /// <summary>
        // response to the "Acquire system configuration information" request event
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration = null;

        /// <summary>
        // Job Status Notification Event
        /// </summary>
        public event JobStatusEventHandler EventJobStatus = null;

        /// <summary>
        // Response to the "Usage Limit Setting" request event
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation = null;

        /// <summary>
        // response to the "Submit Job" request event
        /// </summary>
        public event StartJobEventHandler EventStartJob = null;

        /// <summary>
        // Custom Data Notification Event
        /// </summary>
        public event NotifyCustomDataEventHandler EventNotifyCustomData = null;

        /// <summary>
        // Close screen notification event
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen = null;

        /// <summary>
        // Response to the "Close screen instruction" request event
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen = null;

        /// <summary>
        // Job execution confirmation event
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob = null;

        /// <summary>
        // Screen Data Notification Event
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData = null;

        /// <summary>
        // Start sending device event
        /// </summary>
        /// <remarks>
        // Start sending event control
        /// </remarks>
        public abstract void StartReceiveEventControl();

        /// <summary>
        // Start sending device event
        /// </summary>
        /// <remarks>
        // Start sending event control
        /// </remarks>
        /// <param name="isCreateCache">Set whether to create a cache for processing the device</param>
        public abstract void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        // Sending device event stop
        /// </summary>
        /// <remarks>
        // Stop sending event control
        /// </remarks>
        public abstract void StopReceiveEventControl();

        /// <summary>
        // Function version acquisition processing
        /// </summary>
        /// <value>Main function Version</value>
        /// <remarks>
        // Get function version
        /// </remarks>
        public abstract IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; }

        /// <summary>
        /// A new manager starts with no handlers on any event and with no MFPLogInfo. Callers
        /// subscribe to every event the derived class may raise before they start receiving, and
        /// they set MFPLogInfo if logging is wanted.
        /// </summary>
        public DevReqManager()
        {
        }

        /// <summary>
        /// Cache creation process
        /// </summary>
        /// <remarks>
        /// Create cache
        /// </remarks>
        public static void CreateCache()
        {
            // Each request and response type is sent through XmlSerialize and XmlDeserialize once,
            // so that the first real device request does not pay the one-time cost of building
            // that type's XML serialization. The round-tripped objects are thrown away; only that
            // side effect is kept. The pairs do not depend on each other, so their order does not
            // matter, and a type added to the protocol needs its own pair here to be warmed up as
            // well.
            IF.ReqAuthenticateNS.ReqAuthenticate reqAuthenticate = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // A nested object is assigned before serializing because a null member is left out of
            // the XML, and then its type would not be exercised. The same reason applies to each
            // DeviceInformation, User, Result and ApplicationRegistration assignment below.
            reqAuthenticate.DeviceInformation = new IF.ReqAuthenticateNS.DeviceInformation();
            // The string written by XmlSerialize is passed straight back into XmlDeserialize on
            // the same instance, so both directions are exercised in one call.
            reqAuthenticate.XmlDeserialize(reqAuthenticate.XmlSerialize());
            IF.ResAuthenticateNS.ResAuthenticate resAuthenticate = new IF.ResAuthenticateNS.ResAuthenticate();
            // Every response type gets a fresh Result so that the shared Result element is
            // exercised through each response's own serialization.
            resAuthenticate.Result = new IF.Common.ResultNS.Result();
            resAuthenticate.XmlDeserialize(resAuthenticate.XmlSerialize());
            IF.ReqGetScreenNS.ReqGetScreen reqGetScreen = new IF.ReqGetScreenNS.ReqGetScreen();
            // A value is set only so the Langcode field is not empty when it is written. The value
            // itself has no other role in the warm-up.
            reqGetScreen.Langcode = "1";
            reqGetScreen.XmlDeserialize(reqGetScreen.XmlSerialize());
            IF.ResGetScreenNS.ResGetScreen resGetScreen = new IF.ResGetScreenNS.ResGetScreen();
            resGetScreen.Result = new IF.Common.ResultNS.Result();
            resGetScreen.XmlDeserialize(resGetScreen.XmlSerialize());
            IF.ReqGetDataNS.ReqGetData reqGetData = new IF.ReqGetDataNS.ReqGetData();
            reqGetData.Langcode = "1";
            reqGetData.XmlDeserialize(reqGetData.XmlSerialize());
            IF.ResGetDataNS.ResGetData resGetData = new IF.ResGetDataNS.ResGetData();
            resGetData.Result = new IF.Common.ResultNS.Result();
            resGetData.XmlDeserialize(resGetData.XmlSerialize());
            IF.ReqGetControlDataNS.ReqGetControlData reqGetControlData = new IF.ReqGetControlDataNS.ReqGetControlData();
            reqGetControlData.DeviceInformation = new IF.ReqGetControlDataNS.DeviceInformation();
            reqGetControlData.XmlDeserialize(reqGetControlData.XmlSerialize());
            IF.ResGetControlDataNS.ResGetControlData resGetControlData = new IF.ResGetControlDataNS.ResGetControlData();
            resGetControlData.Result = new IF.Common.ResultNS.Result();
            resGetControlData.XmlDeserialize(resGetControlData.XmlSerialize());
            IF.ReqConnectNS.ReqConnect reqConnect = new IF.ReqConnectNS.ReqConnect();
            reqConnect.Langcode = "1";
            reqConnect.XmlDeserialize(reqConnect.XmlSerialize());
            IF.ResConnectNS.ResConnect resConnect = new IF.ResConnectNS.ResConnect();
            resConnect.Result = new IF.Common.ResultNS.Result();
            resConnect.XmlDeserialize(resConnect.XmlSerialize());
            // Report types such as RptDisconnect, RptJobStatus and RptNotifyCloseScreen are
            // round-tripped alone, because the warm-up creates no response type for them.
            IF.RptDisconnectNS.RptDisconnect rptDisconnect = new IF.RptDisconnectNS.RptDisconnect();
            rptDisconnect.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
            rptDisconnect.XmlDeserialize(rptDisconnect.XmlSerialize());
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration reqGetApplicationConfiguration = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            reqGetApplicationConfiguration.DeviceInformation = new IF.ReqGetApplicationConfigurationNS.DeviceInformation();
            reqGetApplicationConfiguration.XmlDeserialize(reqGetApplicationConfiguration.XmlSerialize());
            IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration resGetApplicationConfiguration = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();
            resGetApplicationConfiguration.Result = new IF.Common.ResultNS.Result();
            resGetApplicationConfiguration.XmlDeserialize(resGetApplicationConfiguration.XmlSerialize());
            IF.RptJobStatusNS.RptJobStatus rptJobStatus = new IF.RptJobStatusNS.RptJobStatus();
            rptJobStatus.DeviceInformation = new IF.RptJobStatusNS.DeviceInformation();
            rptJobStatus.XmlDeserialize(rptJobStatus.XmlSerialize());
            IF.ReqDeleteObjectNS.ReqDeleteObject reqDeleteObject = new IF.ReqDeleteObjectNS.ReqDeleteObject();
            reqDeleteObject.DeviceInformation = new IF.ReqDeleteObjectNS.DeviceInformation();
            reqDeleteObject.XmlDeserialize(reqDeleteObject.XmlSerialize());
            IF.ResDeleteObjectNS.ResDeleteObject resDeleteObject = new IF.ResDeleteObjectNS.ResDeleteObject();
            resDeleteObject.Result = new IF.Common.ResultNS.Result();
            resDeleteObject.XmlDeserialize(resDeleteObject.XmlSerialize());
            IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation reqSetPrintLimitation = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            reqSetPrintLimitation.DeviceInformation = new IF.ReqSetPrintLimitationNS.DeviceInformation();
            reqSetPrintLimitation.XmlDeserialize(reqSetPrintLimitation.XmlSerialize());
            IF.ResSetPrintLimitationNS.ResSetPrintLimitation resSetPrintLimitation = new IF.ResSetPrintLimitationNS.ResSetPrintLimitation();
            resSetPrintLimitation.Result = new IF.Common.ResultNS.Result();
            resSetPrintLimitation.XmlDeserialize(resSetPrintLimitation.XmlSerialize());
            IF.ReqStartJobNS.ReqStartJob reqStartJob = new IF.ReqStartJobNS.ReqStartJob();
            reqStartJob.User = new IF.ReqStartJobNS.User();
            reqStartJob.XmlDeserialize(reqStartJob.XmlSerialize());
            IF.ResStartJobNS.ResStartJob resStartJob = new IF.ResStartJobNS.ResStartJob();
            resStartJob.Result = new IF.Common.ResultNS.Result();
            resStartJob.XmlDeserialize(resStartJob.XmlSerialize());
            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData reqNotifyCustomData = new IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            reqNotifyCustomData.User = new IF.ReqNotifyCustomDataNS.User();
            reqNotifyCustomData.XmlDeserialize(reqNotifyCustomData.XmlSerialize());
            IF.ResNotifyCustomDataNS.ResNotifyCustomData resNotifyCustomData = new IF.ResNotifyCustomDataNS.ResNotifyCustomData();
            resNotifyCustomData.Result = new IF.Common.ResultNS.Result();
            resNotifyCustomData.XmlDeserialize(resNotifyCustomData.XmlSerialize());
            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen rptNotifyCloseScreen = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            rptNotifyCloseScreen.User = new IF.RptNotifyCloseScreenNS.User();
            rptNotifyCloseScreen.XmlDeserialize(rptNotifyCloseScreen.XmlSerialize());
            IF.ReqCloseScreenNS.ReqCloseScreen reqCloseScreen = new IF.ReqCloseScreenNS.ReqCloseScreen();
            reqCloseScreen.DeviceInformation = new IF.ReqCloseScreenNS.DeviceInformation();
            reqCloseScreen.XmlDeserialize(reqCloseScreen.XmlSerialize());
            IF.ResCloseScreenNS.ResCloseScreen resCloseScreen = new IF.ResCloseScreenNS.ResCloseScreen();
            resCloseScreen.Result = new IF.Common.ResultNS.Result();
            resCloseScreen.XmlDeserialize(resCloseScreen.XmlSerialize());
            IF.ReqConfirmStartJobNS.ReqConfirmStartJob reqConfirmStartJob = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            reqConfirmStartJob.User = new IF.ReqConfirmStartJobNS.User();
            reqConfirmStartJob.XmlDeserialize(reqConfirmStartJob.XmlSerialize());
            IF.ResConfirmStartJobNS.ResConfirmStartJob resConfirmStartJob = new IF.ResConfirmStartJobNS.ResConfirmStartJob();
            resConfirmStartJob.Result = new IF.Common.ResultNS.Result();
            resConfirmStartJob.XmlDeserialize(resConfirmStartJob.XmlSerialize());
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData reqNotifyScreenData = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            // This is the only request in the warm-up that fills ApplicationRegistration rather
            // than DeviceInformation or User. Changing which member is set changes which nested
            // type gets exercised.
            reqNotifyScreenData.ApplicationRegistration = new IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            reqNotifyScreenData.XmlDeserialize(reqNotifyScreenData.XmlSerialize());
            IF.ResNotifyScreenDataNS.ResNotifyScreenData resNotifyScreenData = new IF.ResNotifyScreenDataNS.ResNotifyScreenData();
            resNotifyScreenData.Result = new IF.Common.ResultNS.Result();
            resNotifyScreenData.XmlDeserialize(resNotifyScreenData.XmlSerialize());
        }


        /// <summary>
        /// Event processing for authentication
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Authenticate event.
        /// </remarks>
        protected void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            // The event is invoked directly, with no null check. A handler must be subscribed
            // before a derived class raises this, because with no subscribers the event is null
            // and the call throws NullReferenceException. Handlers run synchronously on the
            // caller's thread, and an exception thrown by one handler reaches the caller and stops
            // the handlers after it. The same rules apply to every On method below.
            EventAuthenticate(sender, e);
        }
        /// <summary>
        /// Event processing for screen acquisition
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Get screen event.
        /// </remarks>
        protected void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // The event must have a subscriber before this is raised, because with none attached
            // this call throws NullReferenceException.
            EventGetScreen(sender, e);
        }
        /// <summary>
        /// Event processing for acquisition of custom screen data
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Get data event.
        /// </remarks>
        protected void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // A GetData handler must be attached first, since an empty event throws here.
            EventGetData(sender, e);
        }
        /// <summary>
        /// Event processing for Control data acquisition
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Get control data event.
        /// </remarks>
        protected void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            // A GetControlData handler must be attached first, since an empty event throws here.
            EventGetControlData(sender, e);
        }
        /// <summary>
        /// Event processing for Verify logged-in user
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Connect event.
        /// </remarks>
        protected void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // A Connect handler must be attached first, since an empty event throws here.
            EventConnect(sender, e);
        }
        /// <summary>
        /// Event processing for data delete
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the DeleteObject event.
        /// </remarks>
        protected void OnEventDeleteObject(object sender, DeleteObjectEventArgs e)
        {
            // A DeleteObject handler must be attached first, since an empty event throws here.
            EventDeleteObject(sender, e);
        }
        /// <summary>
        /// Event processing for Logout logged-in user
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the Disconnect event.
        /// </remarks>
        protected void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // A Disconnect handler must be attached first, since an empty event throws here.
            EventDisconnect(sender, e);
        }
        /// <summary>
        /// Event processing for Acquire system configuration information
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the GetApplicationConfiguration event.
        /// </remarks>
        protected void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            // A GetApplicationConfiguration handler must be attached first, since an empty event
            // throws here.
            EventGetApplicationConfiguration(sender, e);
        }
        /// <summary>
        /// Event processing for job status notification
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the EventJobStatus event.
        /// </remarks>
        protected void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            // A JobStatus handler must be attached first, since an empty event throws here.
            EventJobStatus(sender, e);
        }
        /// <summary>
        /// Event processing for custom data notifications
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the EventNotifyCustomData event.
        /// </remarks>
        protected void OnEventNotifyCustomData(object sender, NotifyCustomDataEventArgs e)
        {
            // A NotifyCustomData handler must be attached first, since an empty event throws here.
            EventNotifyCustomData(sender, e);
        }
        /// <summary>
        /// Event processing for Usage Limit Setting
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the SetPrintLimitation event.
        /// </remarks>
        protected void OnEventSetPrintLimitation(object sender, SetPrintLimitationEventArgs e)
        {
            // A SetPrintLimitation handler must be attached first, since an empty event throws
            // here.
            EventSetPrintLimitation(sender, e);
        }
        /// <summary>
        /// Event processing for Submit Job
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the EventStartJob event.
        /// </remarks>
        protected void OnEventStartJob(object sender, StartJobEventArgs e)
        {
            // A StartJob handler must be attached first, since an empty event throws here.
            EventStartJob(sender, e);
        }
        /// <summary>
        /// Event processing for close screen notifications
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the EventNotifyCloseScreen event.
        /// </remarks>
        protected void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            // A NotifyCloseScreen handler must be attached first, since an empty event throws
            // here.
            EventNotifyCloseScreen(sender, e);
        }
        /// <summary>
        /// Event processing for close screen command
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the CloseScreen event.
        /// </remarks>
        protected void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            // A CloseScreen handler must be attached first, since an empty event throws here.
            EventCloseScreen(sender, e);
        }
        /// <summary>
        /// Event processing for job execution confirmation
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the ConfirmStartJob event.
        /// </remarks>
        protected void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
        {
            // A ConfirmStartJob handler must be attached first, since an empty event throws here.
            EventConfirmStartJob(sender, e);
        }
        /// <summary>
        /// Event processing for screen data notifications
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">The argument</param>
        /// <remarks>
        /// Raise the EventNotifyScreenData event.
        /// </remarks>
        protected void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // A NotifyScreenData handler must be attached first, since an empty event throws here.
            EventNotifyScreenData(sender, e);
        }


        /// <summary>
        /// Setting MFPLogInfo
        /// </summary>
        /// <remarks>
        /// Setting MFPLogInfo
        /// </remarks>
        public MFPLogInfo MFPLogInfo
        {
            // This property can only be written. The value is stored as given, null included, and
            // derived classes read it through m_MFPLogInfo. Until it is assigned, that field stays
            // null.
            set { this.m_MFPLogInfo = value; }
        }
        /// <summary>
        // MFPLogInfo
        /// </summary>
        /// <remarks>
        // log
        /// </remarks>
        protected MFPLogInfo m_MFPLogInfo = null;
    }
}
