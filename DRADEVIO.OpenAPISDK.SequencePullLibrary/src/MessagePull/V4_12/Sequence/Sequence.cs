/*
 * Implements the 4.12 sequence operations for device info lookup, result confirmation and screen
 * change on top of a MainControlManager supplied at construction. Each operation converts or
 * builds the request message, stamps it with the function version from the manager's communication
 * settings, and calls the matching manager method. It then merges the returned library status into
 * a fresh SDK StatusInfo through AddErrorInfo. The SDK status starts as "1" and keeps that value
 * unless the library reports a different TotalStatus, and response data is converted back to SDK
 * types only while the status is still "1".
 */
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SequencePullLibMessage4_12 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Sequence
{
    /// <summary>
    /// シーケンスクラス(4.12版)
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Mainクラス
        /// </summary>
        private MessagePull4_12Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessagePull4_12Library.MainControlManager main)
        {
            // Stored without a null check; every operation dereferences it.
            m_Main = main;
        }

        /// <summary>
        /// エラー情報を追加します。
        /// </summary>
        /// <param name="messageStatusInfo">エラー格納ライブラリステータス情報</param>
        /// <param name="sequenceStatusInfo">エラー格納シーケンスライブラリステータス情報</param>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null library status leaves sequenceStatusInfo untouched, so the caller's preset
            // "1" stands.
            if (messageStatusInfo != null)
            {
                // Only a TotalStatus other than "1" is merged. A "1" from the library adds
                // nothing, and any other value overwrites the SDK TotalStatus as is.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        // A failing status with no error list still sets TotalStatus, but no
                        // error entries are copied.
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The target list is created only when absent, so entries already in a
                            // passed-in list are kept and the new ones are appended.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                            }

                            foreach (var value in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object pastItem = value;
                                object newItem = new IF.StatusInfoNS.StatusErrorInfo();

                                // Each entry is copied into a new SDK StatusErrorInfo through
                                // AToB. Entries for which AToB returns false are dropped without
                                // notice, so the SDK list can be shorter than the source. For
                                // example, three source entries with one failing copy give two SDK
                                // entries.
                                if (new SequencePullLibMessage4_12.CopyValue().AToB(pastItem, ref newItem))
                                {
                                    // The entry added to the list is a Clone of the converted
                                    // object, not newItem itself.
                                    IF.StatusInfoNS.StatusErrorInfo addItem = ((IF.StatusInfoNS.StatusErrorInfo)newItem).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(addItem);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 拡張アプリケーション機能情報の取得を行います。
        /// </summary>
        /// <param name="deviceInfo">機能情報</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 引数生成
            AppReqExtGetDeviceInfo reqGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // The request carries the function version configured on the manager, which is read
            // again on each call.
            reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resGetDeviceInfo = new AppResExtGetDeviceInfo();
            IF.StatusInfoNS.StatusInfo retStatusInfo = new IF.StatusInfoNS.StatusInfo();
            // Preset to "1" so that, when the library reports no failure, the returned status
            // signals success.
            retStatusInfo.TotalStatus = "1";

            // 実行
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo), ref retStatusInfo);

            // レスポンスパラメータの変換
            if (retStatusInfo.TotalStatus.Equals("1"))
            {
                // On failure, deviceInfo keeps the value the caller passed in, so callers must
                // check the returned status before using it.
                deviceInfo = SequencePullLibMessage4_12.DeviceInfoParameter.ToResSdkIF(resGetDeviceInfo);
            }

            // リターンコード取得
            return retStatusInfo;
        }

        /// <summary>
        /// 結果の確認を行います。
        /// </summary>
        /// <param name="reqConfirm">リクエストデータ</param>
        /// <param name="resConfirm">レスポンスデータ</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 引数生成
            AppReqExtConfirm reqAppConfirm = SequencePullLibMessage4_12.ConfirmParameter.ToReqMessage(reqConfirm);
            // As in GetDeviceInfo, the request is stamped with the manager's function version
            // before it is sent.
            reqAppConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resAppConfirm = new AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo retStatusInfo = new IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";

            // 実行
            AddErrorInfo(m_Main.AppReqExtConfirm(reqAppConfirm, ref resAppConfirm), ref retStatusInfo);

            // レスポンスパラメータの変換
            if (retStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced with a newly converted object only on success; otherwise
                // it keeps its incoming value.
                resConfirm = SequencePullLibMessage4_12.ConfirmParameter.ToResSdkIF(resAppConfirm);
            }

            // リターンコード取得
            return retStatusInfo;
        }

        /// <summary>
        /// 画面遷移を行います。
        /// </summary>
        /// <param name="reqChangeScreen">リクエストデータ</param>
        /// <returns>ステータス情報</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Trace
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 引数生成
            AppReqExtChangeScreen reqAppChangeScreen = SequencePullLibMessage4_12.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqAppChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The response object is passed by ref to the manager but never read afterwards, so
            // only the returned status reaches the caller.
            AppResExtChangeScreen resAppChangeScreen = new AppResExtChangeScreen();
            IF.StatusInfoNS.StatusInfo retStatusInfo = new IF.StatusInfoNS.StatusInfo();
            retStatusInfo.TotalStatus = "1";

            // 実行
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqAppChangeScreen, ref resAppChangeScreen), ref retStatusInfo);

            // リターンコード取得
            return retStatusInfo;
        }
    }
}
