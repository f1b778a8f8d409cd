/*
 * Forwards sequence-layer requests to the message layer through m_Main and turns the message-layer
 * status back into a sequence-layer status. Each public override follows the same path: it
 * converts the sequence request with a Convert helper, stamps it with the function version from
 * m_Main's device communication setting, sends it through the matching m_Main call, and merges the
 * returned status into a fresh status object through AddErrorInfo. Only Confirm and GetDeviceInfo
 * convert the message response into a ref output, and they do so only when the merged status is
 * still "1". The other overrides return the status and drop the response.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Sequence
{
    /// <summary>
    /// Sequence control class
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// The only link to the message layer and the only source of FunctionVersion. It is set
        /// once in the constructor and never checked for null, so a null main fails on the first
        /// request call.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">Main control class</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.MainControlManager main)
        {
            // The reference is stored as given, so every method reads the device communication
            // setting live from the shared main object on each call.
            this.m_Main = main;
        }

        /// <summary>
        /// Add error information
        /// </summary>
        /// <param name="messageStatusInfo">Status information in the message layer</param>
        /// <param name="sequenceStatusInfo">Status information of the Sequence layer</param>
        private void AddErrorInfo(MessagePullBrowser4_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Error details are merged only when the message layer reports a status other than "1"
            // and supplies an error list; a null or "1" status leaves the caller's status as it was.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The status is copied before the error list is checked, so a failing status still
                // reaches the caller without details; for example, message status "2" with a null
                // ErrorInfoList gives sequence status "2" and leaves the caller's ErrorInfoList
                // untouched.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when missing, so entries already in the caller's list
                // are kept and new errors are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (var errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The message-layer and sequence-layer error types differ, so each entry is
                    // boxed to object and passed with an empty sequence-layer StatusErrorInfo into
                    // CopyValue.AToB, which takes its target by ref.
                    var elem = (object)errorInfo;
                    var val = (object)new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    Boolean ret = new Convert.CopyValue().AToB(elem, ref val);
                    // An entry is added only when AToB returns true, so entries that fail to copy
                    // are skipped without notice, and the sequence list can end up shorter than
                    // the message list.
                    if (ret)
                    {
                        // The copied value is cloned before it is added, so the stored entry is a
                        // separate object from the temporary one that AToB filled.
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo cloneElem = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)val).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(cloneElem);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a confirm request and fills resConfirm only on success. On any other status,
        /// resConfirm keeps whatever value the caller passed in.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // m_MFPLogInfo is not declared in this class, so it is inherited from the base class;
            // every override traces its own name in the same way.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            MessagePullBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageReqConfirm
                = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            //Function version acquired from the setting file
            messageReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            MessagePullBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm response
                = new MessagePullBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // Starting at "1" means that a null message status, or one equal to "1", leaves the
            // result as success, because AddErrorInfo then changes nothing.
            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The response is passed by ref, so the m_Main call can fill it or replace it before
            // it is converted below.
            var messageStatusInfo = this.m_Main.AppReqExtConfirm(messageReqConfirm, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            // Conversion is gated on the merged status rather than on the raw message status, so
            // every failing message-layer status skips ToResSdkIF.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(response);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Unlike the other overrides, there is no sequence request to convert, so the message
        /// request carries only the function version. deviceInfo is written only when the merged
        /// status stays "1".
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            var messageReqDeviceInfo = new MessagePullBrowser4_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            //Function version acquired from the setting file
            messageReqDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            var response = new MessagePullBrowser4_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            var messageStatusInfo = this.m_Main.AppReqExtGetDeviceInfo(messageReqDeviceInfo, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // On a failing status this assignment is skipped, and the caller's deviceInfo
                // stays as it was.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(response);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sends a screen change and reports only the status. The filled response object is
        /// discarded when the method returns.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            MessagePullBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReqChangeScreen
                = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //Function version acquired from the setting file
            messageReqChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            MessagePullBrowser4_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen response
                = new MessagePullBrowser4_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The result depends only on the status the message layer returns; nothing in the
            // response is read.
            var messageStatusInfo = this.m_Main.AppReqExtChangeScreen(messageReqChangeScreen, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Closes the application through the message layer and returns only the merged status,
        /// with no ref output.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            MessagePullBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageReqCloseApplication
                = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            //Function version acquired from the setting file
            messageReqCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            var response = new MessagePullBrowser4_1Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            var messageStatusInfo = this.m_Main.AppReqExtCloseApplication(messageReqCloseApplication, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sets the job receipt state and returns only the merged status; the message response is
        /// not read.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            MessagePullBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageReqSetJobReceiptState
                = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
  
            //Function version acquired from the setting file
            messageReqSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            var response = new MessagePullBrowser4_1Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            var messageStatusInfo = this.m_Main.AppReqExtSetJobReceiptState(messageReqSetJobReceiptState, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// The print-job request is converted to the message layer's general start-job request,
        /// AppReqExtStartJob, and sent through AppReqExtStartJob.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo StartPrintJob(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Conversion process
            MessagePullBrowser4_1Library.IF.AppReqExtStartJobNS.AppReqExtStartJob messageReqStartJob
                = Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);

            //Function version acquired from the setting file
            messageReqStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Message processing and Response
            var response = new MessagePullBrowser4_1Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            var sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // As in the other status-only methods, the response is filled but not used; the caller
            // sees only TotalStatus and any copied errors.
            var messageStatusInfo = this.m_Main.AppReqExtStartJob(messageReqStartJob, ref response);
            AddErrorInfo(messageStatusInfo, ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
