/*
 * Adapts SDK sequence calls to the 4.5 message-pull main control manager. Each public operation
 * turns the SDK request into a device request message, or creates an empty one, and stamps it with
 * the function version from the manager's communication setting. It then sends the message through
 * the manager and folds the returned device status into a new SDK status that starts as normal
 * termination. AddErrorInfo is the shared merge step. The response is converted back only if the
 * status still equals normal termination after the merge, so a failed call leaves the caller's ref
 * argument as it was.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Const = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.Const;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Sequence
{
    using MessagePull = DRADEVIO.OpenAPISDK.MessagePull4_5Library;

    /*
     * <summary>
     * Sequence Source
     * </summary>
     */
    class Sequence : SequenceManager
    {
        // Field
        private MessagePull.MainControlManager m_Main;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessagePull.MainControlManager main)
        {
            // Every operation both sends through this manager and reads the function version from
            // it, so it must be non-null before any call.
            this.m_Main = main;
        }
        /// <summary>
        /// Add Error Info
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo</param>
        /// <param name="sequenceStatusInfo">StatusInfo</param>
        private void AddErrorInfo(MessagePull.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePull.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Traces entry with the runtime type name and the method name, so subclasses show
            // their own name in the log.
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The status is merged only when the device reports a total status other than "1",
            // and errors only when it supplies an error list; a null status or a "1" status
            // leaves the caller's status untouched.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // From here on the caller's comparison against normal termination sees the
                // device's value instead of the preset one.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    // Leaving here keeps the overwritten total status but adds no error entries,
                    // so a failure status can come back with no error details.
                    return;
                }
                // ErrorInfoList
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when absent, so any entries already in the caller's
                    // status are kept and new ones are appended.
                    sequenceStatusInfo.ErrorInfoList = new SequencePull.StatusInfoNS.ErrorInfoList();
                }
                // StatusErrorInfo
                foreach (MessagePull.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its destination as ref object, so both sides are held as object
                    // and the result is cast back afterwards.
                    object errorInfoIn = errorInfo;
                    object errorInfoOut = new SequencePull.StatusInfoNS.StatusErrorInfo();
                    // An entry whose copy reports false is skipped without notice; the total
                    // status set above still stands.
                    if (new CopyValue().AToB(errorInfoIn, ref errorInfoOut))
                    {
                        SequencePull.StatusInfoNS.StatusErrorInfo outInfo = ((SequencePull.StatusInfoNS.StatusErrorInfo)errorInfoOut).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(outInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Get Device Info
        /// </summary>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>StatusInfo</returns>
        public override SequencePull.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePull.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Get Device Info
            MessagePull.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage
                = new MessagePull.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // The version comes from the shared setting on each call, so a change to that setting
            // applies to the next request.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // for Res
            MessagePull.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage
                = new MessagePull.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // StatusInfo
            SequencePull.StatusInfoNS.StatusInfo statusInfo = new SequencePull.StatusInfoNS.StatusInfo();
            // Preset so that a null device status, or one of "1", leaves this value in place and
            // lets the response conversion run.
            statusInfo.TotalStatus = Const.ResSdkKnownElementValue.TotalStatusNormalTermination;
            // Device Info
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            // deviceInfo is replaced only on this path; otherwise the caller's object is returned
            // untouched alongside the failure status.
            if (statusInfo.TotalStatus.Equals(Const.ResSdkKnownElementValue.TotalStatusNormalTermination))
            {
                // Get Device Info
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            // StatusInfo
            return statusInfo;
        }
        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">ReqConfirm</param>
        /// <param name="resConfirm">ResConfirm</param>
        /// <returns>StatusInfo</returns>
        public override SequencePull.StatusInfoNS.StatusInfo Confirm(SequencePull.ReqConfirmNS.ReqConfirm reqConfirm, ref SequencePull.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Convert
            MessagePull.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage =
                ConfirmParameter.ToReqMessage(reqConfirm);

            // Set after conversion, so any version value the converter copies from the SDK request
            // is overwritten here.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // for Res
            MessagePull.IF.AppResExtConfirmNS.AppResExtConfirm resMessage
                = new MessagePull.IF.AppResExtConfirmNS.AppResExtConfirm();

            // StatusInfo
            SequencePull.StatusInfoNS.StatusInfo statusInfo = new SequencePull.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = Const.ResSdkKnownElementValue.TotalStatusNormalTermination;
            // Confirm
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            // resConfirm is assigned only when the merged status is still normal termination.
            if (statusInfo.TotalStatus.Equals(Const.ResSdkKnownElementValue.TotalStatusNormalTermination))
            {
                // Convert ResConfirm
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            // StatusInfo
            return statusInfo;
        }
        /// <summary>
        /// Change Screen
        /// </summary>
        /// <param name="reqChangeScreen">ReqChangeScreen</param>
        /// <returns>StatusInfo</returns>
        public override SequencePull.StatusInfoNS.StatusInfo ChangeScreen(SequencePull.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Unlike the other two operations, this one converts nothing back: resMessage is
            // filled by the manager but never read, and the caller gets only the status.
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            // Convert
            MessagePull.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage
                = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // for Res
            MessagePull.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage
                = new MessagePull.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // StatusInfo
            SequencePull.StatusInfoNS.StatusInfo statusInfo = new SequencePull.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = Const.ResSdkKnownElementValue.TotalStatusNormalTermination;
            // Change Screen
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);

            // StatusInfo
            return statusInfo;
        }

    }
}
