/*
 * Adapts sequence-level device requests to MessagePull 2.0 messages sent through the main control
 * manager given to the constructor, and maps their replies back. Each public method builds the
 * request message, stamps it with the function version from the manager's communication setting,
 * presets a status of "1" and makes the matching m_Main call. The status that call returns goes
 * through AddErrorInfo, which may overwrite the preset and append converted error entries.
 * GetDeviceInfo and Confirm fill their ref result only while the status is still "1". ChangeScreen
 * returns the status alone.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Sequence
{
    /// <summary>
    /// Implements SequenceManager on top of the 2.0 message layer; tracing uses the inherited
    /// m_MFPLogInfo.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Shared by every call; a null manager from the constructor surfaces as a
        /// NullReferenceException at the first request.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull2_0Library.MainControlManager m_Main;
        public Sequence(MessagePull2_0Library.MainControlManager main)
        {
            m_Main = main;
        }
        /// <summary>
        /// The single place where a message-layer status becomes the sequence-layer status, used by
        /// all three public methods below.
        /// </summary>
        private void AddErrorInfo(MessagePull2_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The caller's status changes only when a reply status exists and is not "1". A null
            // status or a "1" status leaves it at the "1" its caller preset. Error details are
            // merged only when the failing reply also carries an error list.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // TotalStatus is already copied before this return, so a failing reply without an
                // error list still reports its failure, just without details.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when there are entries to add; otherwise new entries
                // are appended after any already present.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessagePull2_0Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    Object targetObj = statusErrorInfo;

                    // A fresh target for each entry, so every converted entry is a separate
                    // object.
                    Object convertedObj = new SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // Entries for which AToB returns false are skipped silently and do not change
                    // the status. For example, with three reply errors of which one fails to
                    // convert, two are added.
                    if (new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert.CopyValue().AToB(targetObj, ref convertedObj))
                    {
                        // The list receives a clone, not the object AToB filled.
                        SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)convertedObj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
                    }
                }
            }
        }
        #region SequenceManager メンバ
        /// <summary>
        /// The request carries only the function version; deviceInfo is assigned only on success.
        /// </summary>
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtGetDeviceInfo reqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // Read on every call, so a changed setting applies to the next request.
            reqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resExtGetDeviceInfo = new AppResExtGetDeviceInfo();
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceLibraryStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Success default; AddErrorInfo can only replace it, never set it back to "1".
            sequenceLibraryStatusInfo.TotalStatus = "1";

            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqExtGetDeviceInfo, ref resExtGetDeviceInfo), ref sequenceLibraryStatusInfo);

            // For example, a reply status of "3" leaves TotalStatus at "3", so deviceInfo keeps
            // whatever the caller passed in.
            if (sequenceLibraryStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resExtGetDeviceInfo);
            }
            return sequenceLibraryStatusInfo;
        }
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The function version is assigned after conversion, so the value from the setting is
            // what is sent, whatever the converter left there.
            AppReqExtConfirm reqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            reqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resExtConfirm = new AppResExtConfirm();
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceLibraryStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceLibraryStatusInfo.TotalStatus = "1";

            this.AddErrorInfo(m_Main.AppReqExtConfirm(reqExtConfirm, ref resExtConfirm), ref sequenceLibraryStatusInfo);

            if (sequenceLibraryStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only on success; on failure the caller's object is
                // untouched.
                resConfirm = ConfirmParameter.ToResSdkIF(resExtConfirm);
            }
            return sequenceLibraryStatusInfo;
        }
        public override SequencePullLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtChangeScreen reqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Filled by m_Main but never read, because ChangeScreen has no result data for the
            // caller.
            AppResExtChangeScreen resExtChangeScreen = new AppResExtChangeScreen();
            SequencePullLibrary.IF.StatusInfoNS.StatusInfo sequenceLibraryStatusInfo = new SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceLibraryStatusInfo.TotalStatus = "1";

            this.AddErrorInfo(m_Main.AppReqExtChangeScreen(reqExtChangeScreen, ref resExtChangeScreen), ref sequenceLibraryStatusInfo);

            return sequenceLibraryStatusInfo;
        }
        #endregion SequenceManager メンバ
    }
}
