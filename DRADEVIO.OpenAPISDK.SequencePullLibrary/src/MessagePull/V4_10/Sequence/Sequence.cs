/*
 * Wraps the version 4.10 message-level calls on the main control manager as sequence-level
 * operations. Each public method builds a request, stamps it with the configured function version,
 * sends it, and folds the returned status into a new StatusInfo through AddErrorInfo. That status
 * starts at "1", and the reply is converted to the caller's type only while it stays "1".
 * ChangeScreen returns the status alone, with no reply data.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using SM = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Sequence
{
    /// <summary>
    /// シーケンスクラスV4_10
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region フィールド
        /// <summary>メインUIコントロール管理クラスのインスタンス</summary>
        private DRADEVIO.OpenAPISDK.MessagePull4_10Library.MainControlManager m_Main;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 指定された値をプロパティ「Main」に設定して、Sequenceクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="main">メインUIコントロール管理クラスのインスタンス</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessagePull4_10Library.MainControlManager main)
        {
            // Every public method calls through this manager and reads its function version
            // setting, so it must not be null.
            m_Main = main;
        }
        #endregion

        #region プライベートメッソド
        /// <summary>
        /// エラー情報を追加する
        /// </summary>
        private void AddErrorInfo(SM.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SM.StatusErrorInfo sm = null;
            object o = null, s = null;

            // A null message status, or one equal to "1", leaves the sequence status unchanged, so
            // the seeded "1" survives.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // The message status overwrites the seed even when no error list comes with it, so
                // callers still see the failure.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
                {
                    // The list is created only when first needed, so entries already present are
                    // kept and new ones are appended.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                    }

                    foreach (SM.StatusErrorInfo wks in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        sm = wks;
                        o = sm;
                        // A fresh target object per entry keeps one error's values from carrying
                        // into the next.
                        s = new StatusErrorInfo();

                        // Entries that AToB cannot map are skipped silently, so the result may
                        // list fewer errors than the message sent.
                        if (new MessagePull.V4_10.Convert.CopyValue().AToB(o, ref s))
                        {
                            // The copied object is cloned before it is added to the list.
                            StatusErrorInfo sw = ((StatusErrorInfo)s).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(sw);
                        }
                    }
                }
            }
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// デバイス情報の取得を行う
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>デバイスステータス情報</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessagePull4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqDeviceInfo = new MessagePull4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The function version comes from the manager's communication settings, not from the
            // caller.
            reqDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePull4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resDeviceInfo = new MessagePull4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo sseq = new StatusInfo();
            // The status is seeded with "1" so that AddErrorInfo changes it only when the message
            // layer reports another value.
            sseq.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqDeviceInfo, ref resDeviceInfo), ref sseq);

            // For example, if the message status comes back as "2", sseq becomes "2", this test
            // fails, and deviceInfo keeps whatever the caller passed in.
            if (sseq.TotalStatus.Equals("1"))
            {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(resDeviceInfo);
            }

            return sseq;
        }

        /// <summary>
        /// 認証を行う
        /// </summary>
        /// <param name="reqConfirm">リクエスト認証情報</param>
        /// <param name="resConfirm">レスポンス認証情報</param>
        /// <returns>デバイスステータス情報</returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The caller's request is copied field by field into the message-layer type; the
            // function version is set afterwards because the copy does not supply it.
            MessagePull4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqDeviceInfo = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePull4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm resDeviceInfo = new MessagePull4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo sseq = new StatusInfo();
            sseq.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(reqDeviceInfo, ref resDeviceInfo), ref sseq);

            // resConfirm is replaced only when the status is still "1"; otherwise the caller's
            // object is left as it was.
            if (sseq.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resDeviceInfo);
            }

            return sseq;
        }

        /// <summary>
        /// 画面遷移を行う
        /// </summary>
        /// <param name="reqChangeScreen">リクエスト画面切替情報</param>
        /// <returns>デバイスステータス情報</returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessagePull4_10Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqChScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqChScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessagePull4_10Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resChScreen = new MessagePull4_10Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo sseq = new StatusInfo();
            sseq.TotalStatus = "1";

            // The reply object is filled by the manager but never read; only its status is used.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqChScreen, ref resChScreen), ref sseq);

            return sseq;
        }
        #endregion
    }
}
