/*
 * Adapts the kit's device-info, confirm and change-screen calls to the 2.1 message layer reached
 * through the main control manager given to the constructor. Each public method builds a request
 * message, stamps it with the function version from the manager's communication settings and sends
 * it through the matching manager call. The returned message status is folded into a new kit
 * status that starts at "1". Only while that status is still "1" is the filled response converted
 * into the caller's output.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Sequence {
    internal class Sequence : SequenceManager {
        /// <summary>
        /// Every public method reads this through its member chain, so a null manager passed to the
        /// constructor fails with a NullReferenceException at the first call.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull2_1Library.MainControlManager m_Main = null;

        #region Constructor
        public Sequence(DRADEVIO.OpenAPISDK.MessagePull2_1Library.MainControlManager main) {
            m_Main = main;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Copies a device status that is present and not "1" into the kit status, with its errors
        /// when it carries an error list; otherwise the kit status keeps its "1" and stays
        /// unchanged.
        /// </summary>
        private void AddErrorInfo(
             DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
             ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo
             ) {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(
                    "Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", 
                    this.m_MFPLogInfo
                );

            // Example: a message status of "2" replaces the kit's "1", so GetDeviceInfo leaves
            // deviceInfo as the caller passed it; a null message status counts as success.
            if(messageStatusInfo != null && messageStatusInfo.TotalStatus != "1") {
                // Overwriting TotalStatus is what makes the callers' later check for "1" fail, so
                // the converted response is skipped.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // With no error list, only the status code is reported and the kit's list keeps
                // its current value, which is null for a fresh status.
                if(messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null) {
                    return;
                }
                // Created only when there are errors to add, so a status without errors keeps a
                // null list.
                if(sequenceStatusInfo.ErrorInfoList == null) {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo) {
                    // The entries are held in object variables for the by-ref copy call and are
                    // cast back to the kit error type below.
                    object from = messageErrorInfo;
                    object to = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that fails to copy is skipped and the remaining entries are still
                    // added, so the list may be shorter than the message's list.
                    if(new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert.CopyValue().AToB(
                        from,
                        ref to
                     )) {
                        // A clone of the copied entry is added, not the object the copy call
                        // filled in.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceErrorInfo = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)to).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo);
                    }
                }
            }
        }
        #endregion

        #region public Method
        /// <summary>
        /// On failure deviceInfo keeps whatever the caller passed in, so callers must check the
        /// returned status before using it.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
           ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo
         ) {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(
                    "Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                    this.m_MFPLogInfo
                );

            // The device-info request carries no input from the caller, only the function version.
            AppReqExtGetDeviceInfo reqParameter = new AppReqExtGetDeviceInfo();
            reqParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo result = new AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means a message call that returns null or "1" leaves the call marked
            // as a success.
            statusInfo.TotalStatus = "1";

            // The manager fills result by ref and returns its own status. That status has to be
            // folded in before the check below, because the check reads only the merged kit
            // status.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqParameter, ref result), ref statusInfo);

            if(statusInfo.TotalStatus.Equals("1")) {
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert.DeviceInfoParameter.ToResSdkIF(result);
            }

            return statusInfo;
        }


        /// <summary>
        /// Same flow as GetDeviceInfo, but the request is first converted from reqConfirm, and
        /// resConfirm is replaced only on success.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(
             DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, 
             ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm
           ) {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo
            );

            AppReqExtConfirm reqParameter = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion, so the version sent is always the one from the manager's
            // settings.
            reqParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm result = new AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(m_Main.AppReqExtConfirm(reqParameter, ref result), ref statusInfo);

            if(statusInfo.TotalStatus.Equals("1")) {
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert.ConfirmParameter.ToResSdkIF(result);
            }
            return statusInfo;
        }


        /// <summary>
        /// Only the status reaches the caller; the response filled by the manager is not converted
        /// into any output.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen
          ) {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(
                    "Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                    this.m_MFPLogInfo
                );

            AppReqExtChangeScreen reqParameter = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqParameter.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen result = new AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqParameter, ref result), ref statusInfo);

            return statusInfo;
        }
        #endregion

    }
}
