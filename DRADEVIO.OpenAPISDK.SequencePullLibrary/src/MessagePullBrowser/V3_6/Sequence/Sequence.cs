/*
 * Adapts the SDK's sequence-level calls to the version 3.6 message layer. Each public override
 * converts an SDK request into an application message, stamps it with the function version from
 * the shared MainControlManager, and sends it through that manager. The returned message status is
 * then folded into a fresh sequence StatusInfo. Every operation starts its status at "1" and calls
 * AddErrorInfo, which replaces the status and copies error entries only when the message status is
 * non-null and differs from "1". Confirm and GetDeviceInfo convert the filled response back to SDK
 * types only while the status is still "1"; the other operations return the status alone.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtStartJobNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartPrintJobNS;
using IFConvert = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Sequence
{
    /// <summary>
    /// Every operation goes through the single m_Main instance, so one Sequence stays bound to one
    /// main control manager for its lifetime.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor and read by every operation, both for the function version
        /// and for the actual send. If it is null, the first operation throws
        /// NullReferenceException when it reads DeviceCommunicationSetting.
        /// </summary>
        private MessagePullBrowser3_6Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManagerインスタンス</param>
        public Sequence(MessagePullBrowser3_6Library.MainControlManager main)
            : base()
        {
            this.m_Main = main;
        }

        /// <summary>
        /// エラー情報を代入します。
        /// </summary>
        /// <param name="messageStatusInfo">MessageのStatusInfo</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Nothing is touched when the message layer returned no status or returned "1", so the
            // caller's preset "1" survives. The null check is what keeps a missing status from
            // being treated as a differing one.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The message status overwrites the caller's value; each operation here calls this
                // method once, so no earlier status is lost.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The list is created even when the message carries no errors, so a status other
                // than "1" always comes back with a non-null, possibly empty, ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // This if has no braces and governs the whole foreach below. When the message's
                // error list or its StatusErrorInfo collection is null, only the status is copied.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are typed as Object because AToB takes the target by ref as
                    // Object. A fresh sequence-side StatusErrorInfo is created as the target for
                    // each entry.
                    Object source = error;
                    Object target = new StatusErrorInfo();
                    // Entries that AToB reports as not copied are skipped without notice, so the
                    // result can hold fewer errors than the message. For example, three message
                    // errors with one failed copy yield two entries.
                    if ((new IFConvert.CopyValue()).AToB(source, ref target))
                    {
                        // A clone of the copied object is added rather than the copy target
                        // itself.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)target).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Confirm機能を実行する時に使用する
        /// </summary>
        /// <param name="reqConfirm">リクエストのインスタンス</param>
        /// <param name="resConfirm">レスポンスのインスタンス</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Logs the runtime type and method name, for example "Call Sequence.Confirm Method"
            // for a Sequence instance; GetType reports the subclass name if a subclass is used.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // ConfirmParameter here resolves through the V3_6 Convert namespace imported above.
            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // Assigned after conversion, so the configured function version replaces anything the
            // converter set.
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Allocated beforehand because the manager fills it through a ref parameter.
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appSDKResExtConfirmConfirm = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // A new status object per call, so no earlier operation's errors carry into this one.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            // Preset to "1" so that AddErrorInfo, which writes only on a differing status, leaves
            // it unchanged when the manager returns "1" or null.
            sequenceStatusInfo.TotalStatus = "1";
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appSDKResExtConfirmConfirm), ref sequenceStatusInfo);

            // The response is converted only when no differing status came back; otherwise
            // resConfirm keeps whatever the caller passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(appSDKResExtConfirmConfirm);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// GetDeviceInfo機能を実行する時に使用する
        /// </summary>
        /// <param name="deviceInfo">デバイスの情報</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Unlike the other operations, this request takes no SDK input and carries only the
            // function version set next.
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appSDKResExtGetDeviceInfoChangeScreen = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appSDKResExtGetDeviceInfoChangeScreen), ref sequenceStatusInfo);

            // As in Confirm, deviceInfo is replaced only while the status is still "1"; on a
            // differing status the caller's object is left untouched.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appSDKResExtGetDeviceInfoChangeScreen);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// ChangeScreen機能を実行する時に使用する
        /// </summary>
        /// <param name="reqChangeScreen">リクエストのインスタンス</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The function version is applied after conversion, as in every operation.
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appSDKResExtChangeScreen = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // The filled appSDKResExtChangeScreen goes no further; only the status reaches the
            // caller.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appSDKResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// CloseApplication機能を実行する時に使用する
        /// </summary>
        /// <param name="reqCloseApplication">リクエストのインスタンス</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtCloseApplication appReqExtCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqExtCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appSDKResExtCloseApplicationConfirm = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // Same pattern as ChangeScreen: the manager fills the response, but it is neither
            // converted nor returned.
            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appSDKResExtCloseApplicationConfirm), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }


        /// <summary>
        /// SetJobReceiptState機能を実行する時に使用する
        /// </summary>
        /// <param name="reqSetJobReceiptState">リクエストのインスタンス</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqExtSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appSDKResExtSetJobReceiptStateConfirm = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // Only the status is returned; the filled response stays local.
            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appSDKResExtSetJobReceiptStateConfirm), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// StartPrintJob機能を実行する時に使用する
        /// </summary>
        /// <param name="reqStartPrintJob">リクエストのインスタンス</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK StartPrintJob request maps to the message layer's AppReqExtStartJob type.
            AppReqExtStartJob appReqExtStartJob = StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            appReqExtStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob appSDKResExtStartPrintJob = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new StatusInfo();

            sequenceStatusInfo.TotalStatus = "1";
            // The job response is not surfaced; callers see only the status.
            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(appReqExtStartJob, ref appSDKResExtStartPrintJob), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
