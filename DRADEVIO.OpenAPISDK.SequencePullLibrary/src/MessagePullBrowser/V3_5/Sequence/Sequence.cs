/*
 * Implements the 3.5 version of the SequenceManager operations: each SDK request becomes a
 * MessagePullBrowser 3.5 message, is sent through the MainControlManager held in m_Main, and the
 * device's status is mapped back into an SDK StatusInfo. Every public method runs in the same
 * order: trace the call, build the message (through a Convert parameter class where there is an
 * SDK request), stamp the configured FunctionVersion, send it, and fold the returned status into a
 * StatusInfo seeded with "1". AddErrorInfo does that folding for every method. Confirm and
 * GetDeviceInfo also fill their ref output from the response, but only when the status is still
 * "1".
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Sequence
{
    /// <summary>
    /// Sequenceクラス：3.5版
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Device-side controller set once by the constructor; every method reads the
        /// FunctionVersion from its settings and sends its message through it.
        /// </summary>
        private MessagePullBrowser3_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MessagePullBrowser3_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// プロトコルよりエラー情報を返却する(Extより)
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The status is taken whenever the device reports a status other than "1"; errors are
            // copied only when the device actually supplies an error list.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // If messageStatusInfo is null or reports "1", nothing here runs, so the caller's
                // seeded "1" survives and is read as success.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when absent, so entries already present are kept; it is
                // created even when the device sends no errors, leaving an empty list beside a
                // non-"1" status.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // This unbraced if governs the whole foreach below, so a missing ErrorInfoList or
                // StatusErrorInfo just skips the copy.
                if (null != messageStatusInfo.ErrorInfoList && null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                foreach (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are typed as object because AToB takes the destination by ref
                    // object, and a ref argument must match the parameter type exactly.
                    object source = info;
                    object statusErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // Entries for which AToB returns false are skipped without any record, so the
                    // SDK list can hold fewer entries than the device sent.
                    if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert.CopyValue().AToB(source, ref statusErrorInfo))
                    {
                        // The cast recovers the SDK type from the object that AToB filled, and the
                        // result of Clone is what is added to the list.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo add = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)statusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(add);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a confirm request; if the device reports any status other than "1" (for example
        /// "2"), the returned StatusInfo carries "2" and resConfirm is left exactly as the caller
        /// passed it.
        /// </summary>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The trace text is built from the runtime type and the current method, giving for
            // example "Call Sequence.Confirm Method".
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);

            // Set after conversion, so it replaces whatever the conversion produced, and it must
            // precede the send below.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            StatusInfo statusInfo = new StatusInfo();
            // Seeded as success because AddErrorInfo only overwrites the status when the device
            // reports something other than "1".
            statusInfo.TotalStatus = "1";

            // The response object is passed by ref and filled by the send call, whose return value
            // is the device status handed to AddErrorInfo.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // The response is converted only after AddErrorInfo has run, since that is what
            // decides whether the status is still "1".
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return statusInfo;
        }
        
        /// <summary>
        /// Unlike the other methods there is no SDK request to convert, so the message carries only
        /// the FunctionVersion.
        /// </summary>
        public override StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // Reached only on status "1"; otherwise deviceInfo keeps the value the caller
                // passed in.
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return statusInfo;
        }

		/// <summary>
		/// Only the status reaches the caller; no response data is mapped back.
		/// </summary>
		public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }
        
        /// <summary>
        /// Same send path as ChangeScreen, with only the status returned.
        /// </summary>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtCloseApplication appReqExtCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtCloseApplication appResExtCloseApplication = new AppResExtCloseApplication();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            return statusInfo;
        }
        
        /// <summary>
        /// Same send path, with only the status returned to the caller.
        /// </summary>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState )
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtSetJobReceiptState appResExtSetJobReceiptState = new AppResExtSetJobReceiptState();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }
        
        /// <summary>
        /// The SDK print request is converted into the AppReqExtStartJob message, and only the
        /// status is returned.
        /// </summary>
        public override StatusInfo StartPrintJob(ReqStartPrintJob reqStartPrintJob)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtStartJob appReqExtStartJob = StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            
            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtStartJob appResExtStartJob = new AppResExtStartJob();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusInfo);

            return statusInfo;
        }
		
    }
}
