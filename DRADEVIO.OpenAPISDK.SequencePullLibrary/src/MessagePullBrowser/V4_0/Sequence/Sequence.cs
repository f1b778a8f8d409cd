/*
 * Carries out the SequenceManager operations for version 4.0 pull-browser messages. Each operation
 * turns an SDK request into a device message, sends it through the shared MainControlManager, and
 * folds the returned status into an SDK StatusInfo. Every operation follows the same order: build
 * the request, stamp FunctionVersion from the manager's settings, create an empty response, preset
 * status "1", send, then merge status through AddErrorInfo. Only Confirm and GetDeviceInfo convert
 * the response back into the caller's ref argument, and only when status stayed "1". The other
 * four operations return status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Sequence
{
    /// <summary>
    /// 認可要求／状態取得要求／画面変更要求／アプリケーション終了要求／処理受付監視状態変更要求／処理開始要求の各処理を行います。
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// 正常終了を表す全体ステータス値。
        /// </summary>
        const string CompleteSuccessStatus = "1";

        /// <summary>
        /// Device-facing controller, set once by the constructor. It supplies both the send methods
        /// and the FunctionVersion setting, and no per-call data is kept in this class's fields.
        /// </summary>
        MessagePullBrowser4_0Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public Sequence(MessagePullBrowser4_0Library.MainControlManager main)
        {
            // The instance is stored as given. Every operation reads through it, so it must be set
            // before any request is made.
            m_Main = main;
        }

        /// <summary>
        /// MessageRuleクラスの値をSequenceStatusInfoクラスに格納する。
        /// </summary>
        /// <param name="messageStatusInfo">エラーの値が格納されたMessageRuleのStatusInfo。</param>
        /// <param name="sequenceStatusInfo">エラーの値を格納する先のSequenceRuleのStatusInfo。</param>
        void AddErrorInfo(MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The overall status is taken whenever the device reports a status other than "1";
            // errors are merged only when it also supplies an error list. A null status or a
            // success status leaves the sequence status untouched.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != CompleteSuccessStatus)
            {
                // The device status overwrites the preset "1", so callers see the failure even
                // when no error details follow.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // When there are no error details, the method ends here with TotalStatus already
                // copied and ErrorInfoList left as it was.
                if (messageStatusInfo.ErrorInfoList == null ||
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only on the first merged error, so earlier entries are kept
                // and new ones appended.
                if(sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessagePullBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo wError in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes plain object parameters, the second by ref, so both sides are
                    // held as object before the call.
                    object temporaryWErrortoSErrorInfo = wError;
                    object temporarySErrorInfoData = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that AToB reports as not copied is skipped, and TotalStatus is not
                    // changed. Example: device status "2" with two errors, where the second fails
                    // conversion, gives TotalStatus "2" and one list entry.
                    if (new SequencePullLibrary.MessagePullBrowser.V4_0.Convert.CopyValue().AToB(temporaryWErrortoSErrorInfo, ref temporarySErrorInfoData))
                    {
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo copiedErrorInfo = (SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)temporarySErrorInfoData;
                        // The list gets the result of Clone, not the instance AToB filled.
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sErrorInfoData = copiedErrorInfo.Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sErrorInfoData);                        
                    }
                }
            }
        }
        #region IF
        /// <summary>
        /// 認可要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="reqConfirm">認可要求パラメータ。</param>
        /// <param name="resConfirm">認可要求結果。</param>
        /// <returns>認可要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Traces the runtime type and method name with the log settings before any device
            // work.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage =
                ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion, so the version from the communication settings replaces
            // whatever the converter left in the message.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm
                resMessage = new MessagePullBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // Status starts at "1", so if AddErrorInfo changes nothing, the call counts as a
            // success.
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            // The manager fills resMessage through the ref argument and returns the device
            // StatusInfo that AddErrorInfo merges.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref sequenceStatusInfo);
            // Example: device status "1" means resConfirm is replaced by the converted response.
            // Any other status leaves resConfirm as the caller passed it and returns the errors.
            if (sequenceStatusInfo.TotalStatus.Equals(CompleteSuccessStatus))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 状態取得要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="deviceInfo">状態取得要求パラメータ。</param>
        /// <returns>状態取得要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Traces the call before building the request.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage =
                new MessagePullBrowser4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The request carries no caller data; FunctionVersion is the only member set before
            // sending.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage =
                new MessagePullBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // Status is preset to "1" here for the same reason as in Confirm.
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref sequenceStatusInfo);
            // On failure, deviceInfo keeps the value the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals(CompleteSuccessStatus))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }



        /// <summary>
        /// 画面変更要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="reqChangeScreen">画面変更要求パラメータ。</param>
        /// <returns>画面変更要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Traces the call before converting the request.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage =
                ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // FunctionVersion again overrides whatever the conversion produced.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage =
                new MessagePullBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            // resMessage is filled but never read; the caller gets only the merged status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// アプリケーション終了要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了要求パラメータ。</param>
        /// <returns>アプリケーション終了要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            // Traces the call before converting the request.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage =
                CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage =
                new MessagePullBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            // As with ChangeScreen, the response is discarded and only status is returned.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 処理受付監視状態変更要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="reqSetJobReceiptState">処理受付監視状態変更要求パラメータ。</param>
        /// <returns>処理受付監視状態変更要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            // Traces the call before converting the request.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage =
                SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage =
                new MessagePullBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            // Only status comes back; any data in resMessage is not passed on.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

        /// <summary>
        /// 処理開始要求処理を行います。
        /// このメソッドは複数スレッドで同時に呼んでも正しく動作します。
        /// </summary>
        /// <param name="reqStartPrintJob">処理開始要求パラメータ。</param>
        /// <returns>処理開始要求処理結果。</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            // Traces the call before converting the request.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call "+this.GetType().Name+"."+System.Reflection.MethodBase.GetCurrentMethod().Name+" Method", m_MFPLogInfo);
            // メッセージスキング用クラスに渡す
            MessagePullBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqMessage =
                StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            // The SDK print-job request is sent as the device start-job message, with
            // FunctionVersion stamped from the manager.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // メッセージスキング用クラスから受け取る
            MessagePullBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessage =
                new MessagePullBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = CompleteSuccessStatus;
            // The start-job response is dropped, so the caller learns the outcome only from
            // TotalStatus and the merged errors.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
        #endregion IF
    }
}
