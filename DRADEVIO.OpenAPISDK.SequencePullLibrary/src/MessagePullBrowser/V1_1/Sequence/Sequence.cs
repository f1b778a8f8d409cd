/*
 * Implements the SequenceManager operations for the version 1.1 pull-browser message layer. Each
 * SDK request is turned into a message structure and sent through the held MainControlManager, and
 * the returned status is folded into an SDK StatusInfo. Every public method follows the same
 * order: trace the call, convert the request, stamp the configured FunctionVersion, seed the
 * status with "1", call the manager, then merge its status with AddErrorInfo. Confirm and
 * GetDeviceInfo also convert the response into their ref parameter, but only while the status is
 * still "1". The other methods report status only.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library;
using IFStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using IFMessageCommon = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using IFAppReqExtConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using IFAppResExtConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using IFAppReqExtChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using IFAppReqExtCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using IFAppReqExtSetJobReceiptState = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using IFAppReqExtStartPrintJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using IFAppReqExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppReqExtStartJobNS;
using IFAppResExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Sequence
{
    /// <summary>
    /// Holds no state besides m_Main, so each call builds its own request, response and status
    /// objects.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Message-layer controller that every sequence call is sent through; it also supplies the
        /// FunctionVersion copied into each request. It is set only by the constructor and never
        /// replaced.
        /// </summary>
        private MessagePullBrowser1_1Library.MainControlManager m_Main;

        /// <summary>
        /// No null check is made here, and every sequence method dereferences m_Main, so a non-null
        /// manager must be passed before any call.
        /// </summary>
        public Sequence(MessagePullBrowser1_1Library.MainControlManager main)
        {
            this.m_Main = main;
        }


        /// <summary>
        /// メッセージから帰ってきたエラー情報をシーケンスに追加する
        /// </summary>
        private void AddErrorInfo(MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IFStatus.StatusInfo sequenceStatusInfo)
        {
            // A null message status, or a TotalStatus of "1", leaves the sequence status
            // untouched, so "1" acts as the success value that callers seed beforehand. Any other
            // value, for example "2", overwrites the sequence TotalStatus even when no error list
            // follows.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null)
                {
                    if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                    {
                        // The list is created only once an error list actually arrives, so a
                        // success result keeps ErrorInfoList as the constructor left it; once it
                        // exists, entries are appended to any already present.
                        if (sequenceStatusInfo.ErrorInfoList == null)
                        {
                            sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                        }
                        
                        foreach (MessagePullBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            // AToB takes its output by ref as object, so both sides are held as
                            // object here; each message-layer entry is copied into a fresh
                            // sequence-layer StatusErrorInfo.
                            object inputObject = statusErrorInfo;
                            object outputObject = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();

                            // Entries whose copy reports false are dropped without changing
                            // TotalStatus, so the list can hold fewer entries than the message
                            // returned: three errors with one failed copy yield two entries.
                            if (new SequencePullLibrary.MessagePullBrowser.V1_1.Convert.CopyValue().AToB(inputObject, ref outputObject))
                            {
                                // A clone of the converted object, not the object itself, is what
                                // goes into the list.
                                SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoClone = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)outputObject).Clone();                            
                                sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfoClone);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 汎用確認処理シーケンス
        /// </summary>
        /// <param name="reqConfirm">汎用確認リクエスト</param>
        /// <param name="resConfirm"> 汎用確認レスポンス</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo Confirm(IFAppReqExtConfirm.ReqConfirm reqConfirm, ref IFAppResExtConfirm.ResConfirm resConfirm)
        {
            // The trace text joins the runtime type name and this method's name, e.g. "Call
            // Sequence.Confirm Method".
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタを通信用構造体に変換する
            IFMessageCommon.AppReqExtConfirmNS.AppReqExtConfirm reqAppReqExtConfirm;
            reqAppReqExtConfirm = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion is stamped after conversion, so the configured device-communication
            // value replaces whatever the converter left in the request.
            reqAppReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtConfirmNS.AppResExtConfirm resAppResExtConfirm = new MessagePullBrowser1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();

            // Seeding "1" is required because AddErrorInfo only writes when the message reports
            // something else; without it, the success check below would read an unset value.
            messageStatusInfo.TotalStatus = "1";

            // The manager's return value is the message-layer status, and the same call fills
            // resAppResExtConfirm through ref.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqAppReqExtConfirm, ref resAppResExtConfirm), ref messageStatusInfo);

            // On any status other than "1", resConfirm is left exactly as the caller passed it, so
            // callers must check the returned TotalStatus before reading it.
            if (messageStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.ConfirmParameter.ToResSdkIF(resAppResExtConfirm);
            }

            // Returns "1" with no error list on success, or the message TotalStatus plus the
            // copied error entries on failure.
            return messageStatusInfo;
        }

        /// <summary>
        /// 機器情報取得シーケンス
        /// </summary>
        /// <param name="deviceInfo">機器情報取得リクエスト</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo GetDeviceInfo(ref IFCommon.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタ通信用構造体定義
            IFMessageCommon.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqAppReqExtGetDeviceInfo;

            //リクエストパラメタ
            reqAppReqExtGetDeviceInfo = new IFMessageCommon.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // GetDeviceInfo takes no SDK input, so the request is built empty apart from
            // FunctionVersion.
            reqAppReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resAppResExtGetDeviceInfo = new IFMessageCommon.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();
            
            messageStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqAppReqExtGetDeviceInfo, ref resAppResExtGetDeviceInfo), ref messageStatusInfo);

            // Same rule as Confirm: deviceInfo is replaced only while the status is still "1";
            // otherwise the caller's value is kept.
            if (messageStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.DeviceInfoParameter.ToResSdkIF(resAppResExtGetDeviceInfo);
            }
        
            return messageStatusInfo;
        }

        /// <summary>
        /// 画面遷移シーケンス
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移リクエスト</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo ChangeScreen(IFAppReqExtChangeScreen.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタを通信用構造体に変換する
            IFMessageCommon.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqAppReqExtChangeScreen;
            reqAppReqExtChangeScreen = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqAppReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtChangeScreenNS.AppResExtChangeScreen resAppResExtChangeScreen = new MessagePullBrowser1_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();
            
            messageStatusInfo.TotalStatus = "1";

            // The filled response is not used after this call; only the merged status reaches the
            // caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqAppReqExtChangeScreen, ref resAppResExtChangeScreen), ref messageStatusInfo);

            return messageStatusInfo;
        }

        /// <summary>
        /// アプリケーション終了シーケンス
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了リクエスト</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo CloseApplication(IFAppReqExtCloseApplication.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタを通信用構造体に変換する
            IFMessageCommon.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqAppReqExtCloseApplication;
            reqAppReqExtCloseApplication = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqAppReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtCloseApplicationNS.AppResExtCloseApplication resAppResExtCloseApplication = new MessagePullBrowser1_1Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();

            messageStatusInfo.TotalStatus = "1";

            // As with ChangeScreen, the close-application response is dropped and only the status
            // is returned.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqAppReqExtCloseApplication, ref resAppResExtCloseApplication), ref messageStatusInfo);

            return messageStatusInfo;
        }

        
        /// <summary>
        /// 受付状態設定シーケンス
        /// </summary>
        /// <param name="reqSetJobReceiptState">受付状態設定リクエスト</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo SetJobReceiptState(IFAppReqExtSetJobReceiptState.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタを通信用構造体に変換する
            IFMessageCommon.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqAppReqExtSetJobReceiptState;
            reqAppReqExtSetJobReceiptState = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqAppReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resAppResExtSetJobReceiptState = new MessagePullBrowser1_1Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();

            messageStatusInfo.TotalStatus = "1";

            // The returned status is the only result; the job-receipt response object is not read.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqAppReqExtSetJobReceiptState, ref resAppResExtSetJobReceiptState), ref messageStatusInfo);

            return messageStatusInfo;
        }

        /// <summary>
        /// PrintShop印刷開始シーケンス
        /// </summary>
        /// <param name="reqStartPrintJob">印刷開始リクエスト パラメタ</param>
        /// <returns>ステータスコードDictionary</returns>
        public override IFStatus.StatusInfo StartPrintJob(IFAppReqExtStartPrintJob.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストパラメタを通信用構造体に変換する
            IFMessageCommon.AppReqExtStartJobNS.AppReqExtStartJob reqAppReqExtStartPrintJob;
            // The print request is converted into the generic start-job message type, so the call
            // below goes through AppReqExtStartJob rather than a print-specific method.
            reqAppReqExtStartPrintJob = SequencePullLibrary.MessagePullBrowser.V1_1.Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            reqAppReqExtStartPrintJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスパラメタ通信用構造体定義
            IFMessageCommon.AppResExtStartJobNS.AppResExtStartJob resAppResExtStartPrintJob = new MessagePullBrowser1_1Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            //レスポンスパラメタステータスコードDictionary定義
            IFStatus.StatusInfo messageStatusInfo = new IFStatus.StatusInfo();

            messageStatusInfo.TotalStatus = "1";
            
            // Only the status comes back to the caller; any start-job response data stays in the
            // local response object.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqAppReqExtStartPrintJob, ref resAppResExtStartPrintJob), ref messageStatusInfo);

            return messageStatusInfo;
        }

    }
}
