/*
 * Runs each SDK operation against a version 4.13 device-side controller and reports the outcome as
 * one SDK status. Every override follows the same path. It traces the call, converts the SDK
 * request with a Convert helper and stamps the FunctionVersion from the controller's communication
 * settings. It then calls the matching AppReqExt method, passing an empty response by ref, and
 * folds the returned device status into a fresh status that starts at "1". Confirm and
 * GetDeviceInfo also convert the filled response back, but only while the status is still "1"; the
 * other operations return only the status.
 */
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Sequence
{
    /// <summary>
    /// Overrides all seven operations of SequenceManager, so no call on this version reaches the
    /// base class's not-supported exception.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor; each operation reads its FunctionVersion setting and sends
        /// its request through it.
        /// </summary>
        MessagePullBrowser4_13Library.MainControlManager m_Main;

        public Sequence(MessagePullBrowser4_13Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Copies the errors from a device status into the sequence status. It does nothing when
        /// the device status is null or its TotalStatus is "1"; otherwise it copies the TotalStatus
        /// and any errors, so the caller's "1" survives only when the device reported success.
        /// </summary>
        void AddErrorInfo(MessagePullBrowser4_13Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A null device status, or one equal to "1", leaves the caller's status untouched, so
            // it keeps its "1" and the operation counts as successful.
            if (((object)messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // Any other value replaces the "1", even when no error list follows. This is what
                // stops Confirm and GetDeviceInfo from converting their responses.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (((object)messageStatusInfo.ErrorInfoList == null) || (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    // The status code has already been copied by this point, so a failure without
                    // details still shows as a failure.
                    return;
                }
                // Callers pass a freshly created status, so the list is normally created here; an
                // existing list is appended to rather than replaced.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessagePullBrowser4_13Library.IF.StatusInfoNS.StatusErrorInfo StatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its target by ref as object, so both sides are held in object
                    // variables before the call.
                    object oTmp = StatusErrorInfo;
                    object oSdkTmp = new IF.StatusInfoNS.StatusErrorInfo();
                    // Errors that AToB does not report as copied are skipped, so the SDK list can
                    // hold fewer entries than the device list. For example, three device errors
                    // with one failed copy give two SDK entries.
                    if (new Convert.CopyValue().AToB(oTmp, ref oSdkTmp))
                    {
                        // A clone of the converted entry is added, not the converted object
                        // itself.
                        IF.StatusInfoNS.StatusErrorInfo tmp = ((IF.StatusInfoNS.StatusErrorInfo)oSdkTmp).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(tmp);
                    }
                }
            }
        }

        public override IF.StatusInfoNS.StatusInfo Confirm(
            IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Uses the log info set through SequenceManager.MFPLogInfo. The message names the
            // concrete class and this method, for example "Call Sequence.Confirm Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            MessagePullBrowser4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion, so any value the converter copied is overwritten by the
            // controller's setting.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The response starts empty; the controller fills it through the ref argument.
            MessagePullBrowser4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm appRes = new MessagePullBrowser4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means success unless AddErrorInfo replaces it.
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref appRes), ref statusInfo);

            // On failure resConfirm is not assigned, so the caller keeps whatever object it passed
            // in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appRes);
            }

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            // This request has no SDK input, so it is created directly instead of through a
            // converter, and only FunctionVersion is set.
            MessagePullBrowser4_13Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new MessagePullBrowser4_13Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_13Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessagePullBrowser4_13Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref appResExtGetDeviceInfo), ref statusInfo);

            // As in Confirm, deviceInfo is replaced only while the status is still "1".
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            MessagePullBrowser4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePullBrowser4_13Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessagePullBrowser4_13Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The filled response is neither converted nor returned; only the status reaches the
            // caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            MessagePullBrowser4_13Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqExtCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePullBrowser4_13Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new MessagePullBrowser4_13Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            MessagePullBrowser4_13Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqExtSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePullBrowser4_13Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new MessagePullBrowser4_13Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo StartPrintJob(IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            // The SDK print request is converted into the library's start-job message and sent
            // with AppReqExtStartJob.
            MessagePullBrowser4_13Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqExtStartJob = Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            reqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePullBrowser4_13Library.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new MessagePullBrowser4_13Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtStartJob(reqExtStartJob, ref appResExtStartJob), ref statusInfo);

            return statusInfo;
        }

        public override IF.StatusInfoNS.StatusInfo StartStopPolling(IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            MessagePullBrowser4_13Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling reqExtStartStopPolling = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            reqExtStartStopPolling.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePullBrowser4_13Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling appResExtStartStopPolling = new MessagePullBrowser4_13Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();

            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // As in the other status-only operations, the response object is dropped after the
            // call.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(reqExtStartStopPolling, ref appResExtStartStopPolling), ref statusInfo);

            return statusInfo;
        }
    }
}
