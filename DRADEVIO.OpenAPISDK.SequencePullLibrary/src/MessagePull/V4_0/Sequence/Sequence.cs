/*
 * Adapts the SDK's pull-sequence calls to the version 4.0 message library. Each public method
 * builds a message-layer request, stamps it with the function version from the main control
 * manager's settings, sends it through that manager and folds the returned status into a fresh SDK
 * status. That SDK status starts at "1", and AddErrorInfo overwrites it and copies error details
 * when the message status differs. The response is converted back to the SDK structure only while
 * the status is still "1".
 */
using System;
using System.Diagnostics;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Sequence
{
    /// <summary>
    /// Version 4.0 implementation of SequenceManager; every request goes through the
    /// MainControlManager passed to the constructor, and every call is traced with the inherited
    /// MFP log info.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Used by every public method both to read the function version and to send the request,
        /// so it must not be null.
        /// </summary>
        private MessagePull4_0Library.MainControlManager m_Main;


        public Sequence(MessagePull4_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add decoded error information
        /// </summary>
        /// <param name="messageStatusInfo">The target adding error information</param>
        /// <param name="sequenceStatusInfo">The added error information</param>
        private void AddErrorInfo (
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                           MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A null message status or a message status of "1" leaves the SDK status exactly as
            // the caller set it, so the caller's initial "1" survives.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1")
            {
                // The status is copied before the error-list checks, so the caller sees the
                // non-"1" status even when the device returns no error details and the method
                // returns early below.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null ||
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when missing, so entries already on the SDK status are
                // kept and the new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object input = (object)errorInfo;
                    object output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue copyValue = new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.CopyValue();
                    // AToB fills output through the ref parameter; entries for which it returns
                    // false are not added, so the SDK list can end up shorter than the message
                    // list.
                    if (copyValue.AToB(input, ref output))
                    {
                        // A clone of the converted object is stored rather than output itself.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo sdkErrorInfo =
                            ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                        
                        sequenceStatusInfo.ErrorInfoList.Add(sdkErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Get device information from the MFP
        /// </summary>
        /// <param name="deviceInfo">Device information acquisition result</param>
        /// <returns>Status information</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                           MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A new request object is built here because device info needs no SDK input; only the
            // function version is set on it.
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = 
                new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            //  Version
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Preallocated because the manager fills the response through a ref parameter.
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = 
                    new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // "1" is the value AddErrorInfo never overwrites, so the status stays "1" unless the
            // message layer reports something else.
            sequenceStatusInfo.TotalStatus = "1";

            // Example: if the manager returns status "0" with two error entries, the SDK status
            // becomes "0" and up to two cloned entries are added, and the conversion below is
            // skipped.
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);
            // On any other status deviceInfo is not assigned, so the caller keeps whatever value
            // it passed in.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //  Conversion processing to SDK interface structure
                deviceInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">Switch button display request information</param>
        /// <param name="resConfirm">Switch button pressing information</param>
        /// <returns>Status information</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The SDK request is converted by ConfirmParameter.ToReqMessage before the function
            // version is set, so the version here replaces any value that conversion produced.
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                           MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //  Conversion processing to message class structure
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = 
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            //  Version
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = 
                new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The manager fills appResExtConfirm by reference; its returned message status decides
            // whether that response is used.
            this.AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            // resConfirm is replaced by a newly converted object only on status "1"; otherwise the
            // caller's object is left as passed.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //  Conversion processing to SDK interface structure
                resConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // The caller must check TotalStatus before trusting resConfirm, because on failure it
            // still holds its input value.
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Change screen
        /// </summary>
        /// <param name="reqChangeScreen">Button pressing screen display request information</param>
        /// <returns>Status information</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                           MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            //  Conversion processing to message class structure
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = 
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //  Version
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Preallocated only so the manager has a target for its ref parameter.
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = 
                new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The response is filled but never converted or returned; only the status reaches the
            // caller.
            this.AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
