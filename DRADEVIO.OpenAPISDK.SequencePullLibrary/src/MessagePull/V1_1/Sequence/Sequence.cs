/*
 * Adapts SDK-side calls to the 1.1 message-pull layer. Each public method builds a request message
 * and stamps it with the function version from the main controller's communication settings. It
 * then sends the request through that controller and merges any returned error status into an SDK
 * StatusInfo. TotalStatus starts at "1", and only a non-"1" status from the message layer changes
 * it. The response is converted into the caller's ref object only while the status is still "1".
 * AddErrorInfo is shared by both public methods and copies each error entry into the SDK error
 * list.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Sequence
{
    internal class Sequence :SequenceManager
    {
        /// <summary>
        /// Controller given to the constructor; every request is sent through it, and its settings
        /// supply the FunctionVersion written onto each request.
        /// </summary>
        MessagePull1_1Library.MainControlManager m_Main;
        public Sequence(MessagePull1_1Library.MainControlManager main)
        {
            m_Main = main;
        }

#region " Private Method "

        /// <summary>
        /// Add Error Info.
        /// </summary>
        /// <param name="errorInfo">Error Info.</param>
        /// <param name="statusInfo">StatusInfo.</param>
        private void AddErrorInfo(MessagePull1_1Library.IF.StatusInfoNS.StatusInfo errorInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null errorInfo or a TotalStatus of "1" leaves statusInfo untouched, so the
            // caller's "1" stands and its response conversion goes ahead. For example, a
            // TotalStatus of "2" is copied across, and GetDeviceInfo then skips filling
            // deviceInfo.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1"))
            {
                // The status is copied even when there is no error list, so callers still see the
                // failure without any detail entries.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if ((errorInfo.ErrorInfoList != null) && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
                {
                    // The list is created only when missing, so entries already present are kept
                    // and new ones are appended after them.
                    if (statusInfo.ErrorInfoList == null)
                    {
                        statusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }
                    foreach (MessagePull1_1Library.IF.StatusInfoNS.StatusErrorInfo st1 in errorInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // AToB takes its destination by ref as object, so both sides are held as
                        // object here and cast back after the copy.
                        object source = st1;
                        object destination = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        Convert.CopyValue target = new Convert.CopyValue();
                        // An entry whose copy reports false is skipped, and the loop goes on with
                        // the next error.
                        if (target.AToB(source, ref destination))
                        {
                            SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sei = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)destination).Clone();
                            statusInfo.ErrorInfoList.Add(sei);
                        }
                    }
                }
            }
        }

#endregion

#region " Public Method "

        /// <summary>
        /// Get Device Info.
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo.</param>
        /// <returns>StatusInfo.</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo status = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts as success; only AddErrorInfo can replace this value.
            status.TotalStatus = "1";
            MessagePull1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            MessagePull1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessagePull1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //Request Message
            errorInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(errorInfo, ref status);

            // On failure deviceInfo is left exactly as the caller passed it.
            if (status.TotalStatus == "1")
            {
                new Convert.DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo, ref deviceInfo);
            }

            return status;

        }
		
		
        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">ReqConfirm</param>
        /// <param name="resConfirm">ResConfirm</param>
        /// <returns>StatusInfo</returns>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo status = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            MessagePull1_1Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            MessagePull1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = new MessagePull1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            MessagePull1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessagePull1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            Convert.ConfirmParameter convert = new Convert.ConfirmParameter();
            convert.ToReqMessage(reqConfirm, ref appReqExtConfirm);
            // Set after ToReqMessage, so this configured version is the one sent even if the
            // conversion wrote that field.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //Request Message
            errorInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(errorInfo, ref status);

            // As in GetDeviceInfo, resConfirm is filled only when no error status came back.
            if (status.TotalStatus == "1")
            {
                // Reuses the same converter instance that built the request.
                convert.ToResSdkIF(appResExtConfirm, ref resConfirm);
            }

            return status;

        }

#endregion

    }
}
