/*
 * Implements the V1_0 MessagePullBrowser version of SequenceManager. Each SDK request becomes a
 * MessagePullBrowser 1.0 message, goes out through the shared MainControlManager, and the returned
 * status is folded into an SDK StatusInfo. Every public method runs the same steps in order: trace
 * the call, convert the request or build an empty one, overwrite FunctionVersion with the
 * configured value, create an empty response, start the status at "1", call the matching AppReqExt
 * method on m_Main, then merge its status with AddErrorInfo. Confirm and GetDeviceInfo also
 * convert the response into their ref argument, but only while the status is still "1". The other
 * methods return just the status.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using MessagePlus10 = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library;
using MessagePlus10If=DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF;
using SequencePlus = DRADEVIO.OpenAPISDK.SequencePullLibrary;
using SequencePlusIf = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Sequence
{
    /// <summary>
    /// Its only own field is m_Main, so the device settings and every message exchange go through
    /// the MainControlManager handed to the constructor.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// メイン制御を行うクラス
        /// </summary>
        private MessagePlus10.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メイン制御</param>
        public Sequence(MessagePlus10.MainControlManager main)
        {
            // The manager is stored as given, with no null check. Every public method reads it,
            // both for the FunctionVersion setting and for the message call.
            m_Main = main;
        }

        /// <summary>
        /// MessagePlusのステータス情報の格納
        /// </summary>
        /// <param name="messageStatusInfo">MessagePlusのステータス情報</param>
        /// <param name="sequenceStatusInfo">Sequenceのステータス情報</param>
        private void AddErrorInfo(MessagePlus10If.StatusInfoNS.StatusInfo messageStatusInfo,
                                  ref SequencePlusIf.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {		
            // A null status, or a TotalStatus of "1", leaves sequenceStatusInfo untouched. Any
            // other TotalStatus is copied over, so the caller's later Equals("1") check sees the
            // failure.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // 結果統括をセットする
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Error details are optional. When the message side has no list or no entry array,
                // only TotalStatus is transferred and the target list is left as it was.
                if (messageStatusInfo.ErrorInfoList != null &&
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // エラー情報リストがnullの場合はインスタンスを生成する
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new SequencePlusIf.StatusInfoNS.ErrorInfoList();
                    }

                    // Entries already in the target list are kept, and converted entries are
                    // appended after them.
                    foreach (MessagePlus10If.StatusInfoNS.StatusErrorInfo errorInfo in
                            messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // ステータスエラー情報からコピーを作成し、ステータスエラー情報リストへ追加する
                        object AValue = errorInfo;
                        // A fresh SDK-side StatusErrorInfo is passed to AToB as an object by ref
                        // so that AToB can fill it from the message-side entry. Both values are
                        // typed as object to match AToB's parameters.
                        Object BValue = new SequencePlusIf.StatusInfoNS.StatusErrorInfo();
                        SequencePlus.MessagePullBrowser.V1_0.Convert.CopyValue copyValue
                            = new SequencePlus.MessagePullBrowser.V1_0.Convert.CopyValue();
                        // When AToB returns false, the entry is dropped without any error. The SDK
                        // list can therefore hold fewer errors than the message list: three
                        // message errors with one failed copy add two entries.
                        if (copyValue.AToB(AValue, ref BValue))
                        {
                            SequencePlusIf.StatusInfoNS.StatusErrorInfo sequenceErrorInfo
                                = (SequencePlusIf.StatusInfoNS.StatusErrorInfo)BValue;

                            sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo.Clone());
                        }
                    }
                }
            }
        }

        #region  Public Method

        /// <summary>
        /// アプリメッセージ要求拡張を行います
        /// </summary>
        /// <param name="reqConfirm">アプリメッセージ要求拡張情報パラメータ</param>
        /// <param name="resConfirm">アプリメッセージ応答拡張情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo Confirm(SequencePlusIf.ReqConfirmNS.ReqConfirm reqConfirm,
                                                                 ref SequencePlusIf.ResConfirmNS.ResConfirm resConfirm)
        {
            // Writes a trace line such as "Call Sequence.Confirm Method". GetType() gives the
            // runtime class name, so a subclass would show its own name here.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

            #region 入力引数の値をインプットメッセージに代入

            // Field-level conversion from the SDK request to the 1.0 message is left to
            // ConfirmParameter in the V1_0 Convert namespace.
            MessagePlus10If.AppReqExtConfirmNS.AppReqExtConfirm reqMessage
                = SequencePlus.MessagePullBrowser.V1_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // This is set after conversion, so the FunctionVersion from m_Main's communication
            // setting replaces anything the converter put there.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            #endregion

            // 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtConfirmNS.AppResExtConfirm resMessage
                = new MessagePlus10If.AppResExtConfirmNS.AppResExtConfirm();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            // Starting at "1" means the result stays "1" unless AddErrorInfo copies a different
            // TotalStatus from the message layer.
            statusInfo.TotalStatus = "1";

            // m_Main fills resMessage by ref and returns its own status, which is merged into
            // statusInfo at once.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                #region 応答メッセージの値をリターン引数に代入

                // On any other status, resConfirm is not assigned, so the caller keeps whatever
                // object it passed in.
                resConfirm = SequencePlus.MessagePullBrowser.V1_0.Convert.ConfirmParameter.ToResSdkIF(resMessage);

                #endregion
            }
            return statusInfo;
        }

        #region クラウドパック 対応済

        /// <summary>
        /// 機器情報取得を行います
        /// </summary>
        /// <param name="deviceInfo">機器情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePlusIf.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

			// 入力引数の値をインプットメッセージに代入
            MessagePlus10If.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage
                = new MessagePlus10If.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
			// The device-info request carries no caller input, and FunctionVersion is the only
			// field set on it here.
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage
                = new MessagePlus10If.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
				#region 応答メッセージの値をリターン引数に代入

                // As in Confirm, deviceInfo is replaced only when no error status came back;
                // otherwise the caller's object is kept.
                deviceInfo = SequencePlus.MessagePullBrowser.V1_0.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);

				#endregion
            }

            return statusInfo;

        }
        #endregion

        /// <summary>
        /// 画面遷移要求拡張を行います
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移要求拡張情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo ChangeScreen
            (SequencePlusIf.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

			#region 入力引数の値をインプットメッセージに代入

            MessagePlus10If.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage
                = SequencePlus.MessagePullBrowser.V1_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			#endregion

            // 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage
                = new MessagePlus10If.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the status is returned. The response message filled by m_Main is not passed
            // back to the caller.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        #region クラウドパック 対応済

        /// <summary>
        /// アプリケーション終了要求拡張を行います
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了要求拡張情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo CloseApplication
            (SequencePlusIf.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

			#region 入力引数の値をインプットメッセージに代入

            MessagePlus10If.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage
                = SequencePlus.MessagePullBrowser.V1_0.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			#endregion

			// 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage
                = new MessagePlus10If.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // As with ChangeScreen, the caller learns the outcome only from the returned
            // StatusInfo.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        #endregion

        #region クラウドパック 対応済

        /// <summary>
        /// ジョブレシート状態変更要求
        /// </summary>
        /// <param name="reqSetJobReceiptState">ジョブレシート状態変更要求情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo SetJobReceiptState
            (SequencePlusIf.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

			#region 入力引数の値をインプットメッセージに代入

            MessagePlus10If.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage
                = SequencePlus.MessagePullBrowser.V1_0.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
                reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			#endregion

			// 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage
                = new MessagePlus10If.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The job receipt state change reports back through the returned status alone.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        #endregion

        #region クラウドパック 対応済
        /// <summary>
        /// プリントジョブ開始通知
        /// </summary>
        /// <param name="reqStartPrintJob">プリントジョブ開始通知情報</param>
        public override SequencePlusIf.StatusInfoNS.StatusInfo StartPrintJob
            (SequencePlusIf.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method" , m_MFPLogInfo);

			#region 入力引数の値をインプットメッセージに代入

            // A print-job start is sent as the AppReqExtStartJob message, and
            // StartPrintJobParameter maps the SDK request onto it.
            MessagePlus10If.AppReqExtStartJobNS.AppReqExtStartJob reqMessage
                = SequencePlus.MessagePullBrowser.V1_0.Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			#endregion

            // 応答メッセージインスタンスを生成する
            MessagePlus10If.AppResExtStartJobNS.AppResExtStartJob resMessage
                = new MessagePlus10If.AppResExtStartJobNS.AppResExtStartJob();

            // ステータス情報を初期化する
            SequencePlusIf.StatusInfoNS.StatusInfo statusInfo = new SequencePlusIf.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The returned status is the only result; nothing from resMessage reaches the caller.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        #endregion

        #endregion
    }
}
