/*
 * Abstract base for the device operations: getting device info, confirm, creating, getting and
 * notifying log files, login, logout and the login state. Every operation here throws
 * SDKLibraryNotSupportedException with one fixed message. A derived class therefore enables an
 * operation only by overriding it, and calling an operation it does not override fails at run time
 * rather than at compile time. The MFPLogInfo property is write-only and stores the value in a
 * protected field for derived classes to read.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;

using RQC = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS;
using RSC = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS;

using DEI = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using SI = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// Being abstract, the class cannot be created directly, yet it declares no abstract members,
    /// so a subclass compiles even when it overrides nothing.
    /// </summary>
    abstract class SequenceManager
    {
        /********************************************************************************
         * Private Field
         ********************************************************************************/
        #region Private Field
        private const string MSG_NO_SUPPORTED_FUNCTION_VER
                                = "Specified method is not supported "
                                + "in the specified Function Version.";
        #endregion
        /********************************************************************************
         * Public Field
         ********************************************************************************/

        #region Public Field
        protected DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;

        #endregion
        /********************************************************************************
         * Constructor
         ********************************************************************************/

        #region Constructor
        public SequenceManager() { }
        #endregion
        /********************************************************************************
         * Public Method
         ********************************************************************************/

        #region Public Method

        #endregion

        /********************************************************************************
         * Public Method
         ********************************************************************************/
        #region Public Method
        public virtual SI.StatusInfo GetDeviceInfo(ref DEI.DeviceInfo deviceInfo)
        {
            // The ref argument is left untouched, because the exception is thrown before anything
            // is assigned.
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// Confirm and GetLogFile return their responses through ref parameters alongside the
        /// StatusInfo; this base returns neither.
        /// </summary>
        public virtual SI.StatusInfo Confirm(RQC.ReqConfirm reqConfirm, ref RSC.ResConfirm resConfirm)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual SI.StatusInfo CreateLogFile(ReqCreateLogFile reqCreateLogFile)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual SI.StatusInfo GetLogFile(ReqGetLogFile reqGetLogFile, ref ResGetLogFile resGetLogFile)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual SI.StatusInfo NotifyGetLogFile(ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// Login and Logout also throw by default; a subclass that supports them must override
        /// IsLogin separately, since its getter throws too.
        /// </summary>
        public virtual SI.StatusInfo Login()
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual SI.StatusInfo Logout()
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        /// <summary>
        /// Setter only, with no getter, so derived classes read m_MFPLogInfo directly; it stays
        /// null until set.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Even reading the login state throws unless a derived class overrides this getter.
        /// </summary>
        public virtual Boolean IsLogin
        {
            get { throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER); }
        }
        #endregion
    }
}
