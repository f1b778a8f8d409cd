/*
 * Passes three operations (device info, Confirm, screen change) to the 4.6 message layer through
 * the MainControlManager held in m_Main. Each public method builds a message-side request, sets
 * its FunctionVersion from m_Main's communication setting, calls the matching m_Main method, and
 * folds the returned message status into a new sequence status through AddErrorInfo. A TotalStatus
 * of "1" is treated as success. GetDeviceInfo and Confirm convert the message response into the
 * caller's ref object only on success, while ChangeScreen returns the status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Sequence
{
    /// <summary>
    /// シーケンスクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region メンバ変数

        /// <summary>
        /// Mainオブジェクト
        /// </summary>
        private MessagePull4_6Library.MainControlManager m_Main;

        #endregion

        #region メソッド

        /// <summary>
        ///  Sequenceクラスのコンストクラタ
        /// </summary>
        /// <param name="main">Mainオブジェクト</param>
        public Sequence(MessagePull4_6Library.MainControlManager main)
        {
            // Every public method reads m_Main.DeviceCommunicationSetting and calls through
            // m_Main, so a null main would throw a NullReferenceException on the first call rather
            // than here.
            m_Main = main;
        }

        /// <summary>
        /// ステータス情報より、エラー情報を取得します。
        /// </summary>
        /// <param name="messageStatusInfo">メッセージ用ステータス情報オブジェクト</param>
        /// <param name="sequenceStatusInfo">シーケンス用ステータス情報オブジェクト</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // トレース開始
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージ用ステータス情報オブジェクトがNULLでなく、ステータスが正常でない場合はTotalStatusをコピー
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // This first check copies the status even when the message reports no error list,
                // so a failure without details still moves the sequence result off "1".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }

            // メッセージ用ステータス情報オブジェクトがNULLでなく、ステータスが正常でなく、かつメッセージ用ステータス情報オブジェクトのErrorInfoListがNULLでない場合下記を実行
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1") && (messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                // シーケンス用ステータス情報オブジェクトにTotalStatusをコピー
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // シーケンス用ステータス情報オブジェクトのリストがNULLの場合はインスタンス生成
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when there are message errors to copy, so a status
                    // that stays at "1" keeps a null ErrorInfoList.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // メッセージ用ステータス情報オブジェクトのErrorInfoListを分だけ実行
                foreach (DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // シーケンス用エラー情報オブジェクトインスタンス生成
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert.CopyValue copyValue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert.CopyValue();
                    // AToB takes object and ref object, so both sides are passed as object.
                    object input = (object)errorInfo;
                    // The target starts as an empty sequence-side StatusErrorInfo. Because it is
                    // passed by ref, AToB may fill it or replace it, and the cast below expects
                    // the sequence-side type.
                    object output = (object)(new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo());
                    // When AToB returns false, that entry is skipped and nothing else records it.
                    // The TotalStatus copied above still marks the failure. For example, a message
                    // status of "2" with two errors, one of which fails to convert, gives
                    // TotalStatus "2" and one added entry.
                    if (copyValue.AToB(input, ref output))
                    {
                        // メッセージ用エラー情報オブジェクトをシーケンスError情報オブジェクトのリストに追加
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo tmp = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                        // A clone of the converted object is added, not the object AToB produced.
                        sequenceStatusInfo.ErrorInfoList.Add(tmp);
                    }
                }
            }
        }
        #endregion

        #region public override

        #region 機器情報取得

        /// <summary>
        /// 機器情報を取得します。
        /// </summary>
        /// <param name="deviceInfo">機器情報オブジェクト</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // トレース開始
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージ用オブジェクト生成
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // 機能バージョンコピー
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // 応答情報オブジェクトインスタンス生成
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            // シーケンス用ステータス情報オブジェクトインスタンス生成
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            //　全体ステータスの初期化
            sequenceStatusInfo.TotalStatus = "1";
            // The device result goes straight into AddErrorInfo. When it is null, or its
            // TotalStatus is "1", the status keeps the "1" set above.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);

            // Only on "1" is the caller's deviceInfo replaced. On any other status the ref
            // argument is returned exactly as it was passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //　戻り値をシーケンスオブジェクトへ変更
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            // The caller gets "1" with a null error list, or the message TotalStatus plus any
            // converted errors.
            return sequenceStatusInfo;
        }

        #endregion

        #region コールバック

        /// <summary>
        /// コールバックを実行します。
        /// </summary>
        /// <param name="reqConfirm">Confirm要求情報オブジェクト</param>
        /// <param name="resConfirm">Confirm応答情報オブジェクト</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // トレース開始
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージ用オブジェクト生成
            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion設定
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // 応答情報オブジェクトインスタンス生成
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();
            // シーケンス用ステータス情報オブジェクトインスタンス生成
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            //　全体ステータスの初期化
            sequenceStatusInfo.TotalStatus = "1";
            // FunctionVersion has to be set before this line, because the request is handed to
            // m_Main here. As in GetDeviceInfo, a null result or a "1" result leaves the status at
            // "1".
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);

            // resConfirm is overwritten only on success, so callers should check the returned
            // status before reading it.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //　戻り値をシーケンスオブジェクトへ変更
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            // The status object is newly created on each call, so errors never build up across
            // calls.
            return sequenceStatusInfo;
        }

        #endregion

        #region 画面切り替え

        /// <summary>
        /// 画面遷移を実行します。
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen要求情報オブジェクト</param>
        /// <returns>実行結果</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // トレース開始
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // メッセージ用オブジェクト生成
            AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // FunctionVersion設定
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // 応答情報オブジェクトインスタンス生成
            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();
            // シーケンス用ステータス情報オブジェクトインスタンス生成
            IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
            //　全体ステータスの初期化
            sequenceStatusInfo.TotalStatus = "1";
            // appResExtChangeScreen is not read after this call, so the caller sees only whether
            // the screen change succeeded, together with any copied errors.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            // The result is "1" unless the device reported a non-"1" status.
            return sequenceStatusInfo;
        }

        #endregion
        #endregion
    }
}
