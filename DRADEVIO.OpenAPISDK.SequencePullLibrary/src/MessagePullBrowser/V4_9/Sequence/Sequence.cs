/*
 * Implements the sequence operations for the 4.9 message library. Each public method converts an
 * SDK request into a library message with a Convert helper, sets the function version from
 * m_Main's communication settings, and sends the message through m_Main. It then merges the
 * returned message status into a new StatusInfo through AddErrorInfo. Each of these methods starts
 * that status at "1", and AddErrorInfo overwrites it only when the message fails. Confirm and
 * GetDeviceInfo convert the response into the caller's ref parameter only when the status is still
 * "1"; the other methods return the status alone and drop the response object.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Sequence
{
    /// <summary>
    ///     External Service Application Interface Sequence.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Instance of the MainControlManager.
        /// </summary>
        private MessagePullBrowser4_9Library.MainControlManager m_Main;

        #region Constructor

        /// <summary>
        /// Method of constructing an instance of the Sequence class.
        /// </summary>
        /// <param name="main">Instance of the MainControlManager.</param>
        public Sequence(MessagePullBrowser4_9Library.MainControlManager main)
        {
            // Stored as given with no null check; every business method dereferences it, so a null
            // main throws at the first call rather than here.
            m_Main = main;
        }

        #endregion Constructor

        #region Private methods

        /// <summary>
        ///     Add error information.
        /// </summary>
        ///
        /// <param name="messageStatusInfo">Status Information.</param>
        /// <param name="sequenceStatusInfo">Successful process of message.</param>
        void AddErrorInfo(MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Only a failing message status changes the sequence status; a null status or a
            // TotalStatus of "1" leaves the caller's status as it was, so a "1" set beforehand
            // stays "1".
            if ((messageStatusInfo != null) &&
                (messageStatusInfo.TotalStatus != "1"))
            {
                // The message's own code replaces the caller's value verbatim, so any caller that
                // checks for "1" afterwards skips converting the response.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList == null) ||
                    (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    // The failure code is already recorded; returning here leaves ErrorInfoList as
                    // it was, which is null for the fresh status each business method passes in.
                    return;
                }

                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when there are entries to add, so a successful call
                    // returns a status whose ErrorInfoList is still null.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // Each entry is converted from the library's StatusErrorInfo type into the
                // sequence-side StatusErrorInfo type of the same name.
                foreach (MessagePullBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object          input  = messageErrorInfo;
                    object          output = new StatusErrorInfo();
                    // A new CopyValue is built for every entry, so no copier state carries over
                    // between entries.
                    Convert.CopyValue c      = new Convert.CopyValue();

                    // AToB takes the target as an object by ref; an entry is added only when AToB
                    // returns true, and an entry that fails to copy is dropped without any error.
                    if (c.AToB(input, ref output))
                    {
                        // The list receives the Clone of the copied object, not the object AToB
                        // filled.
                        StatusErrorInfo sequenceErrorInfo = ((StatusErrorInfo) output).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo);
                    }
                }
            }
        }

        #endregion Private methods

        #region Business logic methods

        /// <summary>
        ///     Confirmation of access to in-device account
        /// </summary>
        ///
        /// <param name="reqConfirm">Request parameter.</param>
        /// <param name="resConfirm">Response parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The traced text is built at run time from the concrete type and method name, for
            // example "Call Sequence.Confirm Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The key-pair map in ToReqMessage does not include FunctionVersion, so it is set
            // separately on the next line.
            AppReqExtConfirm req = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // This must follow the conversion, because ToReqMessage returns a newly created
            // message that would not carry a value set earlier.
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // Passed by ref to m_Main, which fills it; it is read only if the status stays "1".
            AppResExtConfirm     res    = new AppResExtConfirm();
            StatusInfo           status = new StatusInfo();
            // AddErrorInfo never writes a success value, so this "1" is the only source of
            // success, and the Equals check below depends on it being set.
            status.TotalStatus = "1";

            // The status that the message call returns goes straight into AddErrorInfo, so the
            // only trace of the call's outcome is what AddErrorInfo merges into status.
            AddErrorInfo(m_Main.AppReqExtConfirm(req, ref res), ref status);
            // On failure resConfirm keeps whatever object the caller passed in, so callers must
            // check the returned status before trusting it.
            if (status.TotalStatus.Equals("1"))
            {
                // The caller's reference is replaced with a new ResConfirm that holds only Result
                // and Item, copied from the response.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(res);
            }

            return status;
        }

        /// <summary>
        /// Get device information.
        /// </summary>
        ///
        /// <param name="deviceInfo">Response parameter.</param>
        ///
        /// <returns>
        /// Status Information.
        /// </returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // There is no request parameter to convert, so the request carries only the function
            // version.
            AppReqExtGetDeviceInfo req = new AppReqExtGetDeviceInfo();

            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
           
            AppResExtGetDeviceInfo res    = new AppResExtGetDeviceInfo();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(req, ref res), ref status);
            // Same success gate as Confirm: deviceInfo is left unchanged unless the status is
            // still "1".
            if (status.TotalStatus.Equals("1"))
            {
                // DeviceInfoParameter builds a new DeviceInfo from the response, replacing the
                // caller's reference.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(res);
            }


            return status;
        }

        /// <summary>
        ///     Change screen of device.
        /// </summary>
        ///
        /// <param name="reqChangeScreen">Request Parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The converted request carries the six mapped fields, such as Screen and URL;
            // FunctionVersion is added on the next line.
            AppReqExtChangeScreen req = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtChangeScreen res    = new AppResExtChangeScreen();
            StatusInfo status = new StatusInfo();
            status.TotalStatus = "1";

            // The response object is filled but never read, so the caller learns only the status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(req, ref res), ref status);

            return status;
        }

        /// <summary>
        ///     Close the application window.
        /// </summary>
        ///
        /// <param name="reqCloseApplication">Request parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only ApplicationRegistration and Session are mapped into the close request.
            AppReqExtCloseApplication req = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtCloseApplication res    = new AppResExtCloseApplication();
            StatusInfo                status = new StatusInfo();
            status.TotalStatus = "1";

            // As with ChangeScreen, any content in the response is discarded.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(req, ref res), ref status);

            return status;
        }

        /// <summary>
        ///     Set the job receipt state.
        /// </summary>
        ///
        /// <param name="reqSetJobReceiptState">Request parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The request is converted with SetJobReceiptStateParameter before the version is set,
            // following the same order as the other methods.
            AppReqExtSetJobReceiptState req = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtSetJobReceiptState res    = new AppResExtSetJobReceiptState();
            StatusInfo                  status = new StatusInfo();
            status.TotalStatus = "1";

            // The status is the only result; a failing message status is copied in with its error
            // entries.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(req, ref res), ref status);

            return status;
        }

        /// <summary>
        ///     Start to print the file obtained by an print job command.
        /// </summary>
        ///
        /// <param name="reqStartPrintJob">Request parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo StartPrintJob(ReqStartPrintJob reqStartPrintJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK print-job request is sent as the library's general StartJob message.
            AppReqExtStartJob req = Convert.StartPrintJobParameter.ToReqMessage(reqStartPrintJob);
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtStartJob res    = new AppResExtStartJob();
            StatusInfo        status = new StatusInfo();
            status.TotalStatus = "1";

            // The StartJob response is not converted, so nothing from it reaches the caller.
            AddErrorInfo(m_Main.AppReqExtStartJob(req, ref res), ref status);

            return status;
        }

        /// <summary>
        ///     Start and stop polling.
        /// </summary>
        ///
        /// <param name="reqStartStopPolling">Request parameter.</param>
        ///
        /// <returns>
        ///     Status Information.
        /// </returns>
        public override StatusInfo StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtStartStopPolling req = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            // The version is set after conversion for the same reason as in Confirm: the
            // conversion creates a new message object.
            req.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtStartStopPolling res    = new AppResExtStartStopPolling();
            StatusInfo                status = new StatusInfo();
            status.TotalStatus = "1";

            // The caller receives only the merged status; the polling response object is dropped.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(req, ref res), ref status);

            return status;
        }

        #endregion Business logic methods
    }
}
