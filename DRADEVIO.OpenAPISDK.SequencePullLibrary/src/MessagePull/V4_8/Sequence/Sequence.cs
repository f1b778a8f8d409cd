/*
 * Bridges the sequence-level calls of the base SequenceManager to the 4.8 message interface of a
 * MainControlManager. Each public method converts the application request into a 4.8 request and
 * stamps it with the function version from the manager's communication settings. It then calls the
 * matching manager method and merges the returned device status into a fresh sequence StatusInfo
 * through AddErrorInfo. The status starts at CONST_STATUS_1, and a device response is converted
 * back to the application type only if the status is still CONST_STATUS_1 after that merge.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert;
using IF_4_8_MessagePull_AppReqExt = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF;
using IF_4_8_MessagePull_AppResExt = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF;
using IF_SequencePull_AppReqExt = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using IF_SequencePull_AppResExt = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Sequence
{
    /// <summary>
    /// An instance is bound to one main control manager for its lifetime; there is no setter, so
    /// talking to a different manager needs a new Sequence.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Every method here reads the function version setting from this manager and sends its
        /// device request through it.
        /// </summary>
        private MessagePull4_8Library.MainControlManager m_Main = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">reference of Initialize</param>
        public Sequence(MessagePull4_8Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// If response information is error, the error information is added from GP.
        /// </summary>
        /// <param name="messageStatusInfo">Response from device</param>
        /// <param name="sequenceStatusInfo">Response status information to application</param>
        private void AddErrorInfo(IF_4_8_MessagePull_AppResExt.StatusInfoNS.StatusInfo messageStatusInfo,
                                  ref IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The trace names the runtime type through reflection, so a subclass logs its own type
            // name rather than Sequence.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", 
                               m_MFPLogInfo);

            // In case there are error information, it adds error infomation from device.
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != SequencePullBaseConst.CONST_STATUS_1)
            {
                // A non-success device status overwrites the caller's TotalStatus, which each
                // caller here presets to CONST_STATUS_1; callers test this value to decide whether
                // to convert the response.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // When the device sends no error entries, only the status is carried over and the
                // caller's error list is left as it was.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when there are entries to add, so a status without
                    // errors keeps a null list.
                    sequenceStatusInfo.ErrorInfoList = new IF_SequencePull_AppReqExt.StatusInfoNS.ErrorInfoList();
                }
                foreach (IF_4_8_MessagePull_AppResExt.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in
                         messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB works on object references, so the device entry is passed as object and
                    // a blank sequence entry is passed by ref as the target to fill.
                    object setSource = messageStatusErrorInfo;
                    object outObject = new IF_SequencePull_AppReqExt.StatusInfoNS.StatusErrorInfo();
                    // Entries that AToB reports as not copied are dropped without notice; the rest
                    // are added in the device's order.
                    if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert.CopyValue().AToB(setSource, ref outObject))
                    {
                        // A clone of the filled target is stored in the list, not the target
                        // object itself.
                        IF_SequencePull_AppReqExt.StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo =
                            ((IF_SequencePull_AppReqExt.StatusInfoNS.StatusErrorInfo)outObject).Clone() as
                            IF_SequencePull_AppReqExt.StatusInfoNS.StatusErrorInfo;
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Get device infomation sequence.
        /// </summary>
        /// <param name="deviceInfo">response information</param>
        /// <returns>status information</returns>
        public override IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo GetDeviceInfo(ref
                                                                                                 IF_SequencePull_AppReqExt.
                                                                                                 DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", 
                               m_MFPLogInfo);

            // Create request information
            IF_4_8_MessagePull_AppReqExt.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqInfo =
                new IF_4_8_MessagePull_AppReqExt.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The function version is read from the manager's settings on every call, so a
            // settings change applies to the next request.
            reqInfo.FunctionVersion =
                m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create response information
            IF_4_8_MessagePull_AppResExt.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resInfo =
                new IF_4_8_MessagePull_AppResExt.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            
            // Create response status imformation to application
            IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo sequenceStatusInfo =
                        new IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo();
            // The status is preset to success so that AddErrorInfo only has to change it on
            // failure; a null or success device status leaves it as success.
            sequenceStatusInfo.TotalStatus = SequencePullBaseConst.CONST_STATUS_1;

            // Call a device
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqInfo, ref resInfo), ref sequenceStatusInfo);

            // On failure, deviceInfo keeps whatever the caller passed in, so callers must check
            // the returned status before using it.
            if (sequenceStatusInfo.TotalStatus.Equals(SequencePullBaseConst.CONST_STATUS_1))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resInfo);
            }

            return sequenceStatusInfo;

        }

        /// <summary>
        /// Specify the sequence to be executed when the application is closed.
        /// </summary>
        /// <param name="reqConfirm">Parameter of Confirm</param>
        /// <param name="resConfirm">Response of Confirm</param>
        /// <returns>Structure of the response execution result</returns>
        public override IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo Confirm(IF_SequencePull_AppReqExt.ReqConfirmNS.ReqConfirm reqConfirm, ref IF_SequencePull_AppReqExt.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", 
                               m_MFPLogInfo);

            // Create request information
            IF_4_8_MessagePull_AppReqExt.AppReqExtConfirmNS.AppReqExtConfirm reqAppMessage=
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // This is set after conversion, so the version from the settings is the one sent,
            // whatever the converter produced.
            reqAppMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create response information
            IF_4_8_MessagePull_AppResExt.AppResExtConfirmNS.AppResExtConfirm resAppMessage=
                new IF_4_8_MessagePull_AppResExt.AppResExtConfirmNS.AppResExtConfirm();

            // Create response status imformation to application
            IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo sequenceStatusInfo =
                        new IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = SequencePullBaseConst.CONST_STATUS_1;

            // Call a device
            AddErrorInfo(m_Main.AppReqExtConfirm(reqAppMessage, ref resAppMessage), ref sequenceStatusInfo);

            // As in GetDeviceInfo, resConfirm is replaced by the converted response only on
            // success and is otherwise left untouched.
            if (sequenceStatusInfo.TotalStatus.Equals(SequencePullBaseConst.CONST_STATUS_1))
            {
                resConfirm =  DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert.ConfirmParameter.ToResSdkIF(resAppMessage);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Change screen sequence
        /// </summary>
        /// <param name="reqChangeScreen">Parameter of change screen</param>
        /// <returns>Structure of the response execution result</returns>
        public override IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo ChangeScreen(IF_SequencePull_AppReqExt.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", 
                               m_MFPLogInfo);

            // Create request information
            IF_4_8_MessagePull_AppReqExt.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqAppMessage=
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqAppMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Create response information
            IF_4_8_MessagePull_AppResExt.AppResExtChangeScreenNS.AppResExtChangeScreen resAppMessage=
                new IF_4_8_MessagePull_AppResExt.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // Create response status imformation to application
            IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo sequenceStatusInfo =
                        new IF_SequencePull_AppReqExt.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = SequencePullBaseConst.CONST_STATUS_1;

            // Call a device
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqAppMessage, ref resAppMessage), ref sequenceStatusInfo);

            // No response data is handed back; the device response object exists only to satisfy
            // the call, and the caller learns the outcome solely from this status.
            return sequenceStatusInfo;
        }
    }
}
