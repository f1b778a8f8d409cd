/*
 * Carries out SequenceManager operations against a MessagePullBrowser 4.8 device by forwarding
 * each one to the MainControlManager given to the constructor. Every operation follows the same
 * steps: trace the call, build the 4.8 request (converted from the SDK request where there is
 * one), set its FunctionVersion from the main manager's settings, and create an empty response. It
 * then starts a status at "1" and lets AddErrorInfo merge the status returned by the device call
 * into it. Only Confirm and GetDeviceInfo turn the device response into SDK output, and only while
 * the status is still "1". The other operations return just the status.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Assigned only by the constructor and used by every operation, both for the device call
        /// and for the function version. A null value would raise a NullReferenceException at the
        /// first operation.
        /// </summary>
        private MessagePullBrowser4_8Library.MainControlManager m_Main = null;
        public Sequence(MessagePullBrowser4_8Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// StatusInfoを作成する。
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The device status is copied whenever it is not "1", so only a null status or a
            // success status leaves the caller's "1" untouched; errors are copied when a list is present.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1")
            {
                // This line is reached only on a non-success status, so the returned status takes
                // the device's value as is. For example, a device status of "2" is returned as
                // "2".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created before the device list is checked. A failure that reports no
                // error entries therefore still returns a non-null, empty ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // This unbraced if guards the whole foreach. A missing list or a missing
                // StatusErrorInfo collection simply skips the copying.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (MessagePullBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object data = statusErrorInfo;
                    // The target is typed as object because AToB's second parameter is ref object,
                    // and C# requires the argument's type to match exactly.
                    object memberData = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Entries for which AToB returns false are dropped without notice. For
                    // example, three device errors where one copy fails give a list of two
                    // entries.
                    if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.CopyValue().AToB(data, ref memberData))
                    {
                        // What gets stored is the Clone of the converted entry, not memberData
                        // itself.
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)memberData).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The message names the runtime type and the current method, e.g. "Call
            // Sequence.Confirm Method".
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessagePullBrowser4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            //機能バージョン情報をセット
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response passed by ref to the device call, which fills it in or replaces
            // it.
            MessagePullBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessagePullBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" makes success the default. AddErrorInfo overwrites the status only
            // when the device status is non-null and not "1".
            sequenceStatusInfo.TotalStatus = "1";

            // Success is decided by the StatusInfo the device call returns, not by the contents of
            // the response.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);

            // On failure resConfirm keeps whatever the caller passed in, so callers must check the
            // returned status before reading it.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return sequenceStatusInfo;
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // GetDeviceInfo has no SDK request to convert, so the request is created directly and
            // only FunctionVersion is set on it.
            MessagePullBrowser4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessagePullBrowser4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            //機能バージョン情報をセット
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessagePullBrowser4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);

            // As in Confirm, deviceInfo is left unchanged when the device reports a non-"1"
            // status.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return sequenceStatusInfo;
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessagePullBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //機能バージョン情報をセット
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessagePullBrowser4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // The device call fills appResExtChangeScreen, but nothing reads it afterwards. The
            // caller gets only the merged status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessagePullBrowser4_8Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            //機能バージョン情報をセット
            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_8Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new MessagePullBrowser4_8Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // As with ChangeScreen, the close response is not converted, and only the status is
            // returned.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessagePullBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            //機能バージョン情報をセット
            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new MessagePullBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // Only the status reaches the caller. The job receipt response is not converted.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A print-job start is sent through the device's generic StartJob request and response
            // types.
            MessagePullBrowser4_8Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartPrintJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);

            //機能バージョン情報をセット
            appReqExtStartPrintJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessagePullBrowser4_8Library.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartPrintJob = new MessagePullBrowser4_8Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // The StartJob response is not read after this call, and the caller gets only the
            // merged status.
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartPrintJob, ref appResExtStartPrintJob), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
