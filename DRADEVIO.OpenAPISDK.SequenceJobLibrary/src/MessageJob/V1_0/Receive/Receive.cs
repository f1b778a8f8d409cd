/*
 * Bridges job-log status notifications from the version 1.0 message job control manager to
 * subscribers of the base class event. Starting event control tells the manager to begin receiving
 * and then subscribes a private handler; stopping reverses both steps. For each notification the
 * handler copies the IP address and function version, converts the report to the SDK form and
 * raises the base event, logging a fatal trace instead of throwing if conversion or a subscriber
 * fails. The FunctionVersion property reads the version from the manager's communication settings
 * on each access.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Receive
{
    internal class Receive : DevReqManager
    {
        private const string ERR_NOT_TAG = "1";

        private MessageJob1_0Library.MainControlManager m_Main;

        /// <summary>
        /// Construct Method of Require class
        /// </summary>
        public Receive(MessageJob1_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Builds one line from the exception's message, source, declaring type and method name;
        /// the separators are single backslash characters, not line breaks.
        /// </summary>
        private String GetErrorDescription(Exception ex)
        {
            return String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
             , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
        }
        
        /// <summary>
        /// Start Receive event control.
        /// </summary>
        /// <param name="isCreateCache">If true, Create cache</param>
        public override void StartReceiveEventControl(Boolean isCreateCache)
        {
            // NotifyJobLogStatus
            m_Main.StartReceiveEventControl(isCreateCache);

            //NotifyJobLogStatus Executec when event EventNotifyJobLogStatus receives
            m_Main.EventNotifyJobLogStatus += new MessageJob1_0Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);

            // Each call adds one more subscription, so two start calls without a stop between them
            // deliver every notification twice.
            return;
        }

        /// <summary>
        /// Start Receive event control.
        /// </summary>
        public override void StartReceiveEventControl()
        { 
            // The parameterless overload starts receiving without creating a cache.
            StartReceiveEventControl(false);

            return;
        }

        /// <summary>
        /// Stop event control.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            m_Main.StopReceiveEventControl();
            // Removing a newly built delegate works because delegates bound to the same method and
            // instance compare equal, so this detaches one handler added at start.
            m_Main.EventNotifyJobLogStatus -= new MessageJob1_0Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
        }

        /// <summary>
        /// Receive NotifyJobLogStatus
        /// </summary>
        /// <param name="sender">object [in]</param>
        /// <param name="e">DevExtNotifyJobLogStatusEventArgs [in]</param>
        private void OnEventNotifyJobLogStatus(object sender, DevExtNotifyJobLogStatusEventArgs e)
        {
            NotifyJobLogStatusEventArgs eSrc = new NotifyJobLogStatusEventArgs();

            //Set Event Arguments
            eSrc.IPAddress = e.IPAddress;
            // The event arguments get their own FunctionVersion object in the SDK's type, filled
            // field by field from the report's version.
            eSrc.FunctionVersion = new FunctionVersion();
            eSrc.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eSrc.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eSrc.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eSrc.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Conversion and the call to subscribers share one try block, so an exception thrown
            // by a subscriber is caught and logged like a conversion failure, and handlers after
            // it in the multicast delegate are not invoked.
            try
            {
                //Convert Message Job Paramerters to SDK API Paramerters
                eSrc.Report = Convert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);

                //Call OnEventNotifyJobLogStatus
                base.OnEventNotifyJobLogStatus(this, eSrc);
            }
            catch (Exception ex)
            {
                // The trace uses m_MFPLogInfo, which stays null unless the base class's MFPLogInfo
                // setter was called beforehand.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}"
                    , ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each read builds a new object from the manager's current settings, so changing
                // the returned value does not alter the settings.
                FunctionVersion value = new FunctionVersion();

                value.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                value.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                value.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                value.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return value;
            }
        }
    }
}
