using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ReqCloseApplication = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm;
using ReqSetJobReceiptState = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState;
using ReqStartPrintJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob;
using ReqStartStopPolling = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling;
using ResConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;
using StatusInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo;
using SequenceV412Convert = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Sequence
{
	/// <summary>
	/// This class has every method on SDK side.
	/// </summary>
	internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Device-facing wrapper; every method below sends its message through it and reads the
        /// function version from its communication settings.
        /// </summary>
        private MessagePullBrowser4_12Library.MainControlManager m_Main;

        public Sequence(MessagePullBrowser4_12Library.MainControlManager main)
        {
            m_Main = main;
        }
        /// <summary>
        /// Add Error Information
        /// </summary>
        /// <param name="messageStatusInfo">Message Layer Status Info</param>
        /// <param name="sequenceStatusInfo">Sequence Layer Status Info</param>
        private void AddErrorInfo(MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Merges only failures: a null status or a TotalStatus of "1" leaves the sequence
            // status untouched, so it stays "1" and callers treat the call as a success.
            if(messageStatusInfo != null && 
               messageStatusInfo.TotalStatus != "1")
            {
                // The message-layer status overwrites the sequence status, so a caller that checks
                // for "1" after this call sees the failure.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if(messageStatusInfo.ErrorInfoList == null ||
                   messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // Created lazily so a successful call returns a StatusInfo whose ErrorInfoList may
                // still be null.
                if(sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach(MessagePullBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo orgInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object orgObj = orgInfo;
                    object dstObj = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Each message-layer error is copied field by field into a sequence-layer
                    // error; when AToB returns false that entry is dropped without notice, so the
                    // list can be shorter than the device's list.
                    bool bRet = new Convert.CopyValue().AToB(orgObj, ref dstObj);
                    if(bRet == true)
                    {
                        // The added entry is a clone of the converted object rather than dstObj
                        // itself.
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo converted = ((SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)dstObj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(converted);
                    }
                }
            }

        }
		/// <summary>
        /// Confirm
		/// </summary>
		/// <param name="reqConfirm">Request message of Sequence layer of Confirm method</param>
        /// <param name="resConfirm">Response message of Sequence layer of Confirm method</param>
		/// <returns>Error information</returns>
		public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Trace name comes from reflection, so renaming the method changes the log text.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtConfirm messageReqConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Set API Version.
            messageReqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtConfirm messageResConfirm = new AppResExtConfirm();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // "1" is the success value; it stays unless AddErrorInfo copies in a failing status
            // from the message layer.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtConfirm(messageReqConfirm, ref messageResConfirm), ref sequenceStatusInfo);
            // Success Process on SDK
            if(sequenceStatusInfo.TotalStatus.Equals("1")){
                // Convert message structure to function parameter.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(messageResConfirm);
            }
            // On failure resConfirm keeps whatever the caller passed in, so callers must check
            // TotalStatus before reading it.
            return sequenceStatusInfo;
        }

		/// <summary>
        /// GetDeviceInfo
		/// </summary>
		/// <param name="deviceInfo">Response message of Sequence layer of GetDeviceInfo method</param>
		/// <returns>Error information</returns>
		public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Create instance of call message.
            AppReqExtGetDeviceInfo messageReqGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // Set API Version.
            messageReqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtGetDeviceInfo messageResGetDeviceInfo = new AppResExtGetDeviceInfo();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Same success convention as Confirm: only a merged error changes this from "1".
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageReqGetDeviceInfo, ref messageResGetDeviceInfo), ref sequenceStatusInfo);
            // Success Process on SDK
            if(sequenceStatusInfo.TotalStatus.Equals("1")){
                // Convert message structure to function parameter.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(messageResGetDeviceInfo);
            }
            // deviceInfo is assigned only on success; on failure the caller's value is left as it
            // was.
            return sequenceStatusInfo;
        }

		/// <summary>
        /// ChangeScreen
		/// </summary>
		/// <param name="reqChangeScreen">Request message of Sequence layer of ChangeScreen method</param>
		/// <returns>Error information</returns>
		public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtChangeScreen messageReqChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // Set API Version.
            messageReqChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtChangeScreen messageResChangeScreen = new AppResExtChangeScreen();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // No response data is converted here; the response message is used only to carry the
            // call.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageReqChangeScreen, ref messageResChangeScreen), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

		/// <summary>
        /// CloseApplication
		/// </summary>
		/// <param name="reqCloseApplication">Request message of Sequence layer of CloseApplication method</param>
		/// <returns>Error information</returns>
		public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtCloseApplication messageReqCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            // Set API Version.
            messageReqCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtCloseApplication messageResCloseApplication = new AppResExtCloseApplication();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // As with ChangeScreen, only the status is returned; the response message is
            // discarded.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(messageReqCloseApplication, ref messageResCloseApplication), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
        
        /// <summary>
		/// SetJobReceiptState
		/// </summary>
		/// <param name="reqSetJobReceiptState">Request message of Sequence layer of SetJobReceiptState method</param>
		/// <returns>Error information</returns>
		public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtSetJobReceiptState messageReqSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // Set API Version.
            messageReqSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtSetJobReceiptState messageResSetJobReceiptState = new AppResExtSetJobReceiptState();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Only the status reaches the caller; nothing from the response is mapped back.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(messageReqSetJobReceiptState, ref messageResSetJobReceiptState), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

		/// <summary>
        /// StartPrintJob
		/// </summary>
		/// <param name="reqStartPrintJob">Request message of Sequence layer of StartPrintJob method</param>
		/// <returns>Error information</returns>
		public override StatusInfo StartPrintJob(ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtStartJob messageReqStartPrintJob = Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            // Set API Version.
            messageReqStartPrintJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtStartJob messageResStartPrintJob = new AppResExtStartJob();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // The SDK-side name StartPrintJob maps onto the message-layer StartJob request and
            // response.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtStartJob(messageReqStartPrintJob, ref messageResStartPrintJob), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }

		/// <summary>
        /// StartStopPolling
		/// </summary>
		/// <param name="reqStartStopPolling">Request message of Sequence layer of StartStopPolling method</param>
		/// <returns>Error information</returns>
		public override StatusInfo StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert function parameter to message structure.
            AppReqExtStartStopPolling messageReqStartStopPolling = SequenceV412Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            // Set API Version.
            messageReqStartStopPolling.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create instance of return message.
            AppResExtStartStopPolling messageResStartStopPolling = new AppResExtStartStopPolling();
            // Create error information.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Success stays "1" unless the polling call reports a failing status with errors.
            sequenceStatusInfo.TotalStatus = "1";

            // Call Message Pull.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(messageReqStartStopPolling, ref messageResStartStopPolling), ref sequenceStatusInfo);
            return sequenceStatusInfo;
        }
    }
}
