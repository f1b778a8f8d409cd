/*
 * Serves SDK sequence calls by turning each SDK request into a message-library request, sending it
 * through the MainControlManager held in m_Main, and folding the returned status into an SDK
 * StatusInfo. Every public method works in the same order: trace the call, convert the SDK request
 * with a Convert helper (GetDeviceInfo builds an empty one), set FunctionVersion from m_Main's
 * communication settings, preset TotalStatus to "1", call the matching m_Main method and pass its
 * status to AddErrorInfo. Confirm and GetDeviceInfo then convert the filled response into their
 * ref parameter, but only while the status is still "1". The other methods return only the status.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Sequence
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
    /// <summary>
    /// Overrides the SequenceManager operations; each override is stateless apart from m_Main, so
    /// calls do not depend on one another's order.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Message-level controller used by every public method, both to send the request and to
        /// read FunctionVersion; it is set once in the constructor and never checked for null, so
        /// it must be non-null before any call.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager m_Main;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main"></param>
        public Sequence(DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add ErrorInfo
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Error entries are only copied when the message status is not "1" and both the list
            // and its entries exist; a null status leaves the sequence status
            // unchanged at "1".
            if ((messageStatusInfo != null)
             && (messageStatusInfo.TotalStatus != "1"))
            {
                // The failing status is copied before the error list is checked, so it still
                // reaches the caller when no entries come back; for example, message status "2"
                // with a null ErrorInfoList yields sequence status "2" and no entries.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList == null)
                 || (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    return;
                }
                // The list is created only when missing, so any entries already in it are kept and
                // new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }
                foreach (var item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are held as object because AToB takes its target by ref object;
                    // dummy2 starts as an empty SDK StatusErrorInfo for AToB to fill.
                    object dummy1 = item;
                    object dummy2 = new StatusErrorInfo();
                    // When AToB returns false the entry is skipped without any note, so the
                    // sequence list can hold fewer entries than the message list.
                    if (new Convert.CopyValue().AToB(dummy1, ref dummy2))
                    {
                        // The clone, not dummy2 itself, is what goes into the sequence list.
                        var dummy3 = ((StatusErrorInfo)dummy2).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(dummy3);
                    }
                }
            }
        }

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // GetType gives the runtime type, so the trace reads for example "Call
            // Sequence.Confirm Method", or the subclass name if one overrides this class.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // This runs after conversion, so it replaces any FunctionVersion the converter set
            // with the configured one.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();
            // "1" is the value AddErrorInfo leaves alone, so the status stays "1" unless the
            // message call returns a non-null status other than "1".
            statusInfo.TotalStatus = "1";
            // The returned status goes straight into AddErrorInfo, while resMessage is filled
            // through its ref argument.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            // On failure resConfirm keeps whatever the caller passed in, so callers must check the
            // returned status before reading it.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // There is no SDK input to convert, so the request starts empty and carries only
            // FunctionVersion.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            // As in Confirm, deviceInfo is replaced only on status "1" and otherwise keeps the
            // caller's value.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen
        /// </summary>
        /// <param name="reqChangeScreen"></param>
        /// <returns></returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Only the status reaches the caller; the filled resMessage is not read.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// CloseApplication
        /// </summary>
        /// <param name="reqCloseApplication"></param>
        /// <returns></returns>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Same pattern as ChangeScreen: the response object is filled by the call but only the
            // status is returned.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// SetJobReceiptState
        /// </summary>
        /// <param name="reqSetJobReceiptState"></param>
        /// <returns></returns>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Only the status is returned; no response field is copied back to the caller.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// StartPrintJob
        /// </summary>
        /// <param name="reqStartPrintJob"></param>
        /// <returns></returns>
        public override StatusInfo StartPrintJob(ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The SDK print-job request maps onto the generic start-job message, so this
            // converter's output type differs from the SDK method's name.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqMessage = Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// StartStopPolling
        /// </summary>
        /// <param name="reqStartStopPolling"></param>
        /// <returns></returns>
        public override StatusInfo StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling reqMessage = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling resMessage = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Only the status is returned; the polling response is not read.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
    }
}
