/*
 * Implements the SequenceManager operations for the 3.5 message protocol. Each public method
 * builds a message request, stamps it with the function version from m_Main's communication
 * settings, sends it through the matching m_Main call, and folds the returned status into a
 * kit-side StatusInfo via AddErrorInfo. Request and response shapes are translated by the V3_5
 * Convert parameter classes. The returned status starts at "1" and stays there unless the reply
 * reports otherwise. Reply data is converted into the caller's ref argument only while the status
 * is still "1".
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Sequence {
    class Sequence : SequenceManager {
        #region ---------- フィールド

        /// <summary>
        /// Main control manager used for every message call and as the source of the function
        /// version. It is assigned once in the constructor and read by all three public methods, so
        /// it must not be null.
        /// </summary>
        private MessagePull3_5Library.MainControlManager m_Main;

        #endregion

        #region ---------- コンストラクタ

        /// <param name="main">メイン制御プロセスクラスのインスタンス</param>
        public Sequence(MessagePull3_5Library.MainControlManager main) {
            m_Main = main;
        }
        #endregion

        #region ---------- メソッド

        /// <summary>
        /// Merges a reply status into the kit status. A null reply or TotalStatus "1" changes
        /// nothing.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo) {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (messageStatusInfo != null) {
                // Only a reply status other than "1" is merged: its TotalStatus replaces the kit
                // status and its error entries are appended. For example, a reply with TotalStatus
                // "2" and two error entries turns a fresh "1" status into "2" and adds one entry
                // for each of the two that CopyValue manages to copy.
                if (messageStatusInfo.TotalStatus != "1") {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null) {
                        // AddErrorInfo→エラー情報リストにエラー情報追加

                        if (sequenceStatusInfo.ErrorInfoList == null) {
                            // The list is created only when needed and otherwise appended to, so
                            // entries already on the kit status are kept.
                            sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                        }

                        foreach (DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo) {
                            object from = (DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.StatusInfoNS.StatusErrorInfo)messageErrorInfo;
                            // Each reply entry is copied into a fresh kit-side StatusErrorInfo.
                            // Both sides are held as object because AToB takes them that way, with
                            // the target passed by ref.
                            object sequenceErrorInfo = new StatusErrorInfo();
                            // An entry that AToB reports it could not copy is skipped with no
                            // other sign, though the TotalStatus above has already been changed.
                            if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.CopyValue().AToB(from, ref sequenceErrorInfo) == true) {
                                StatusErrorInfo copy = ((StatusErrorInfo)sequenceErrorInfo).Clone();
                                sequenceStatusInfo.ErrorInfoList.Add(copy);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo">[OUT]デバイス情報</param>
        /// <returns>ERROR_INFO</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo) {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Object生成
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo req = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Created empty because the manager call fills it through ref; it is read only on
            // success.
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo res = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo returnStatus = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();

            //初期設定
            //Function_Version
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Success is assumed up front. Only AddErrorInfo can replace it, and it does so only
            // when the reply status is not "1".
            returnStatus.TotalStatus = "1";

            //AppReqExtGetDeviceInfo
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(req, ref res), ref returnStatus);

            //正常終了した場合
            if (returnStatus.TotalStatus.Equals("1")) {
                // On failure deviceInfo is left untouched, so callers must check the returned
                // status before using it.
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.DeviceInfoParameter.ToResSdkIF(res);
            }

            return returnStatus;
        }

        /// <summary>
        /// Same request, merge and convert sequence as GetDeviceInfo, except that the request is
        /// built from reqConfirm by the 3.5 ConfirmParameter converter rather than created empty.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm) {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Object生成
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm req = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm res = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo returnStatus = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();

            //初期設定
            //Function_Version
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            returnStatus.TotalStatus = "1";

            //AppReqExtConfirm
            AddErrorInfo(m_Main.AppReqExtConfirm(req, ref res), ref returnStatus);

            //正常終了した場合
            if (returnStatus.TotalStatus.Equals("1")) {
                // resConfirm is replaced with a newly converted object only on success; otherwise
                // the caller's value is kept.
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.ConfirmParameter.ToResSdkIF(res);
            }

            return returnStatus;
        }

        /// <summary>
        /// Follows the same sequence but yields only the status: the reply object is filled by the
        /// manager and then discarded.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen) {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Object生成
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen req = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen res = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo returnStatus = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();

            //初期設定
            //Function_Version
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            returnStatus.TotalStatus = "1";

            //AppReqExtChangeScreen
            AddErrorInfo(m_Main.AppReqExtChangeScreen(req, ref res), ref returnStatus);

            return returnStatus;
        }

        #endregion
    }
}
