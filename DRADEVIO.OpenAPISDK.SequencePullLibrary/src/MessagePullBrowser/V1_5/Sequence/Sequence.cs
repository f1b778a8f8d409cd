/*
 * Bridges the SDK interface layer and the version 1.5 browser message library. Each public
 * operation converts an SDK request into a message-layer request with a Parameter converter,
 * stamps it with the function version from m_Main's device communication settings, and hands it to
 * the matching AppReqExt call on m_Main. AddErrorInfo folds the status that call returns into a
 * fresh status whose TotalStatus starts as "1", so "1" survives only when the message layer
 * reported no other status. Confirm and GetDeviceInfo then convert the message-layer response back
 * to SDK types, but only while the status is still "1"; the other operations return the status
 * alone.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert;

using ResSdkIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using ResErr = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using ResError = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;

using AppReq = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF;
using AppRes = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF;
using AppReqEx = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF;
using AppResEx = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF;
using AppResErr = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Sequence
{
    /// <summary>
    /// SDK/BrowserOpenAPIシーケンスレイヤ1.5
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// 上位モジュールクラス
        /// </summary>
        private MessagePullBrowser1_5Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">上位モジュールからの参照</param> 
        public Sequence(MessagePullBrowser1_5Library.MainControlManager main)
        {
            // Every operation reads FunctionVersion through m_Main and sends its request through
            // it, so with a null main each call would throw a NullReferenceException at the first
            // dereference.
            m_Main = main;
        }

        /// <summary>
        /// エラー情報クリアと格納処理
        /// </summary>
        /// <param name="messageStatusInfo">エラー情報</param>
 
        private void AddErrorInfo(AppResErr.StatusInfo messageStatusInfo, ref ResErr.StatusInfo sequenceStatusInfo)
        {
            // Only a non-null status whose TotalStatus is not "1" is merged. Its error entries are
            // copied when it carries a non-null error list. A "1" status or a null status leaves
            // sequenceStatusInfo unchanged, so the caller's "1" stands as success.
            if (messageStatusInfo != null && 
                messageStatusInfo.TotalStatus != "1")
            { 
                // The message layer's status replaces the caller's "1", which is what later makes
                // Confirm and GetDeviceInfo skip their response conversion; for example, a
                // returned "2" leaves TotalStatus as "2".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // エラー情報生成
                if (sequenceStatusInfo.ErrorInfoList == null) 
                {
                    // The list is created even when the incoming status carries no error entries,
                    // so after any merge the caller's ErrorInfoList is non-null.
                    sequenceStatusInfo.ErrorInfoList = new ResError.ErrorInfoList();
                }

                // This unbraced if governs the whole foreach below, so a missing list or a missing
                // StatusErrorInfo collection skips copying without throwing.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (AppResErr.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both the source entry and a fresh target entry are held as object because
                    // AToB takes its target by ref, and a ref argument must match the parameter
                    // type exactly.
                    object errorInfoTemp = errorInfo;
                    object resErrTemp = new ResErr.StatusErrorInfo();

                    // Entries for which AToB returns false are dropped without notice, so the
                    // merged list can be shorter than the source list.
                    if (new CopyValue().AToB(errorInfoTemp, ref resErrTemp))
                    {
                        // A clone of the copied entry is stored rather than the temporary object
                        // itself.
                        ResErr.StatusErrorInfo copyValue = ((ResErr.StatusErrorInfo)resErrTemp).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(copyValue);
                    }
                }
            }
        }

        /// <summary>
        /// 操作確認
        /// </summary>
        /// <param name="reqConfirm">要求データ</param>
        /// <param name="resConfirm">応答データ</param>
        /// <returns>ステータス情報</returns>
        public override ResErr.StatusInfo Confirm(ResSdkIF.ReqConfirmNS.ReqConfirm reqConfirm, ref ResSdkIF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Each entry point writes its class and method name to the SDK trace before doing any
            // work.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 電文層 要求型変換
            AppReq.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // 利用バージョン
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 電文層 応答型変数
            AppRes.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new AppRes.AppResExtConfirmNS.AppResExtConfirm();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();

            // Starting at "1" means success unless AddErrorInfo overwrites it with the message
            // layer's non-"1" status.
            statusInfo.TotalStatus = "1";

            // 電文層呼出
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // When the status is not "1", resConfirm keeps whatever the caller passed in; it is
            // replaced only by a response converted after success.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;

        }

        /// <summary>
        /// 本体情報取得
        /// </summary>
        /// <param name="deviceInfo">本体情報要求</param>
        /// <returns>ステータス情報</returns>
        public override ResErr.StatusInfo GetDeviceInfo(ref ResSdkIF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージパース層 要求型変数
            AppReq.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReq.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            //  利用バージョン
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージパース層 応答型変数
            AppRes.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppRes.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();
            statusInfo.TotalStatus = "1";

            // 操作パネル層 AppReqExt メソッド呼出し:
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            // deviceInfo is likewise left as the caller passed it unless the device-info request
            // kept the "1" status.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// アプリケーションの画面切替要求
        /// </summary>
        /// <param name="reqChangeScreen">画面切替要求データ</param>
        /// <returns>ステータス情報</returns>
        public override ResErr.StatusInfo ChangeScreen(ResSdkIF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージパース層 要求型変換
            AppReq.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //  利用バージョン
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージパース層 応答型変数
            AppRes.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new AppRes.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();
            statusInfo.TotalStatus = "1";

            // メッセージパース層 AppReqExt メソッド呼出し:
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            // No response conversion follows: the message layer fills appResExtChangeScreen, but
            // only the status reaches the caller.
            return statusInfo;
        }

        /// <summary>
        /// アプリケーションの終了要求
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーションの終了要求データ</param>
        /// <returns>ステータス情報</returns>
        public override ResErr.StatusInfo CloseApplication(ResSdkIF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージパース層 要求型変換
            AppReq.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            //  利用バージョン
            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージパース層 応答型変数
            AppRes.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new AppRes.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();
            statusInfo.TotalStatus = "1";

            // 操作パネル層 AppReqExt メソッド呼出し:
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            // As with ChangeScreen, only the merged status is returned; the message-layer response
            // object is not passed back.
            return statusInfo;
        }

        /// <summary>
        /// アプリケーションの受付状態を変更
        /// </summary>
        /// <param name="reqSetJobReceiptState">アプリケーションの受付状態変更要求データ</param>
        /// <returns> ステータス情報</returns>
        public override ResErr.StatusInfo SetJobReceiptState(ResSdkIF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージパース層 要求型変換
            AppReq.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            //  利用バージョン
            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // メッセージパース層 応答型変数
            AppRes.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new AppRes.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();
            statusInfo.TotalStatus = "1";

            // 操作パネル層 AppReqExt メソッド呼出し:
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            // The receipt-state response is also discarded here, leaving the status as the only
            // outcome the caller sees.
            return statusInfo;
        }

        /// <summary>
        /// 印刷ジョブの開始
        /// </summary>
        /// <param name="reqStartPrintJob">印刷ジョブ開始要求データ</param>
        /// <returns>ステータス情報</returns>
        public override ResErr.StatusInfo StartPrintJob(ResSdkIF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージパース層 要求型変換
            AppReq.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = StartPrintJobParameter.ToReqMessage(reqStartPrintJob);

            //  利用バージョン
            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 電文層 応答型変数
            AppRes.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new AppRes.AppResExtStartJobNS.AppResExtStartJob();

            // エラー
            ResErr.StatusInfo statusInfo = new ResErr.StatusInfo();
            statusInfo.TotalStatus = "1";

            // メッセージパース層 AppReqExt メソッド呼出し:
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusInfo);

            // Only the status is returned for a started print job, in the same way as the other
            // command operations.
            return statusInfo;
        }
    }
}
