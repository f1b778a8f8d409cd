/*
 * Base for version-specific sequences. Every operation is virtual and by default throws
 * SDKLibraryNotSupportedException with one shared message, so a subclass exposes an operation only
 * by overriding it. The logging info is held here and set through a write-only property;
 * subclasses read the protected field when tracing.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Subclasses such as the version 4.13 Sequence override the operations their function version
    /// supports.
    /// </summary>
    abstract class SequenceManager
    {

        //Define Method Not Supported Message
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// Assigned only through the MFPLogInfo setter, and null until a caller sets it.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        public SequenceManager()
        {
        }

        /// <summary>
        /// Write-only: with no getter, subclasses read the field directly.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// Each of the seven virtual operations throws here unless overridden, so callers get the
        /// not-supported exception for any operation the chosen version does not override.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo Confirm(
            IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo StartStopPolling(IF.ReqStartStopPollingNS.ReqStartStopPolling ReqStartStopPolling)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual IF.StatusInfoNS.StatusInfo StartPrintJob(IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
    }
}
