/*
 * Bridges SDK-level calls to the message-pull 4.7 main control manager. GetDeviceInfo, Confirm and
 * ChangeScreen follow one pattern: build a request message, stamp it with the function version
 * from the manager's communication settings, send it through the matching manager call, and fold
 * the returned status into a fresh sequence status that starts at "1". AddErrorInfo does that
 * shared folding step. GetDeviceInfo and Confirm convert the response back to SDK types only when
 * the status is still "1"; ChangeScreen returns only the status.
 */
using System.Diagnostics;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Sequence
{
    class Sequence : SequenceManager
    {
		/// <summary>
		/// Manager that every request in this class is sent through, and the source of the function
		/// version; it is set once by the constructor.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessagePull4_7Library.MainControlManager  m_Main;
		public  Sequence(DRADEVIO.OpenAPISDK.MessagePull4_7Library.MainControlManager main)
		{
			this.m_Main = main;
		}

        /// <summary>
        /// Copies the device's total status into the sequence status when the device reports a
        /// total status other than "1", and its error entries when an error list is present;
        /// otherwise the sequence status is left as it was.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null status from the manager leaves the sequence status untouched, so the caller's
            // initial "1" survives and reads as success.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Error entries are copied only when the status is not "1" and both list levels are
            // non-null; for example, status "2" with no error list gives a sequence status of "2"
            // and no entries.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1" &&
                messageStatusInfo.ErrorInfoList != null &&
                messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The list is created only when needed, and existing entries are kept, so new
                // errors are appended to anything already recorded.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.StatusInfoNS.StatusErrorInfo messageStatusError in
                         messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Declared as object because it is passed by ref to AToB, and C# requires a
                    // ref argument's type to match the parameter exactly.
                    object sequenceStatusError =
                        new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry whose copy reports false is skipped, and the remaining entries are
                    // still processed.
                    if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert.CopyValue().AToB(messageStatusError, ref sequenceStatusError))
                    {
                        // The clone, not the copy target itself, is what goes into the list.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo se =
                            ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceStatusError).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(se);
                    }
                }
            }
        }

        /// <summary>
        /// deviceInfo is overwritten only on success; when the status is not "1", the caller's
        /// value is left as passed in.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The version comes from the manager's settings, not from the caller.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Created up front because the manager fills it through a ref parameter.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts at "1" because AddErrorInfo only ever writes values other than "1"; if the
            // status is still "1" afterwards, the device reported no failure.
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// resConfirm is replaced only when the status stays "1"; otherwise it keeps the caller's
        /// value.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The request body is mapped from the SDK request by the conversion table; only the
            // version is set afterwards.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Assigned after the conversion, so the settings value overrides anything the mapping
            // copied into FunctionVersion.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// No response data reaches the caller; resMessage is filled by the manager but never
        /// converted.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
    }
}
