/*
 * Carries out device-info, confirm and screen-change operations against a 4.9 message controller.
 * Each public method builds a request message, stamps it with the function version from the
 * controller's communication settings, sends it through the controller and folds the returned
 * message status into a fresh sequence-level status that starts as "1". AddErrorInfo is the shared
 * step: it copies a non-"1" total status and its error entries across. The callers convert the
 * response to SDK output only while the status is still "1".
 */
using DRADEVIO.OpenAPISDK.MessagePull4_9Library;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Controller given at construction; every operation sends through it and reads the
        /// function version from its settings.
        /// </summary>
        private MessagePull4_9Library.MainControlManager m_Main;
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Sequence(MessagePull4_9Library.MainControlManager main)
        {
            m_Main = main;
        }
        /// <summary>
        /// ステータス情報を追加する
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Logs the class and method name on entry, as each method here does.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null status, or a total status of "1", leaves the sequence status untouched, so
            // the caller's preset "1" survives and counts as success.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // 全体ステータスを保存する
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // エラー情報を保存する
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        // Created only when absent, so an existing list is appended to rather than
                        // replaced.
                        sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }
                    foreach (StatusErrorInfo work in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        object input = work;
                        object output = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        // Each device error entry is copied into a new sequence error object. An
                        // entry for which AToB returns false is skipped with no change to the
                        // status. A clone of each successful copy is what gets added.
                        if (new CopyValue().AToB(input, ref output))
                        {
                            SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo output1 = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(output1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// デバイス情報取得処理
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージ生成
            AppReqExtGetDeviceInfo req = new AppReqExtGetDeviceInfo()
            {
                FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion,
            };
            // 送信
            AppResExtGetDeviceInfo res = new AppResExtGetDeviceInfo();
            // 途中経過ステータス情報未対応API上記で宣言したstatusInfoに直接代入する
            // ステータス情報
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Preset to "1" because AddErrorInfo overwrites it only on a non-"1" device status.
            // For example, a device status of "2" with two error entries yields TotalStatus "2"
            // and up to two list entries, and deviceInfo is not assigned.
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(req, ref res), ref statusInfo);
            // 出力値生成
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // Reached only on success; otherwise the caller's deviceInfo keeps whatever it
                // held on entry.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(res);
            }
            return statusInfo;
        }

        /// <summary>
        /// デバイスに確認する
        /// </summary>
        /// <param name="reqConfirm">オプショナルメッセージ情報</param>
        /// <param name="resConfirm">オプショナルメッセージ情報</param>
        /// <returns>ステータス情報</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージ生成
            AppReqExtConfirm req = ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion so that the configured version overrides whatever the copy left
            // in the request.
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // 送信
            AppResExtConfirm res = new AppResExtConfirm();
            // 途中経過ステータス情報未対応API上記で宣言したstatusInfoに直接代入する
            // ステータス情報
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // The send returns its status, and res is passed by ref for the controller to fill.
            AddErrorInfo(m_Main.AppReqExtConfirm(req, ref res), ref statusInfo);
            // 出力値生成
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // Replaces the caller's resConfirm with a new object only on success; otherwise it
                // stays as passed in.
                resConfirm = ConfirmParameter.ToResSdkIF(res);
            }
            return statusInfo;
        }

        /// <summary>
        /// デバイスの画面を遷移させる
        /// </summary>
        /// <param name="reqChangeScreen">遷移要求情報</param>
        /// <returns>ステータス情報</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージ生成
            AppReqExtChangeScreen req = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // Same override of the function version as in Confirm.
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // 送信
            AppResExtChangeScreen res = new AppResExtChangeScreen();
            // 途中経過ステータス情報未対応API上記で宣言したstatusInfoに直接代入する
            // ステータス情報
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(req, ref res), ref statusInfo);
            // No response content is converted here, so the caller learns the outcome only from
            // the returned status.
            return statusInfo;
        }
    }
}
