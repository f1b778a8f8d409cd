using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using IF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Res = DRADEVIO.OpenAPISDK.MessagePull4_9Library;
using IFRes = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Job
{
    /// <summary>
    /// Job class.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// The methods below build their not-supported exceptions with the same text written
        /// inline, so a change to this constant does not change their messages.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Every public method delegates its device work to this manager. The constructor stores it
        /// without a null check, so a null manager fails on first use and the failure is wrapped as
        /// an SDK library exception.
        /// </summary>
        private Res.MainControlManager m_Main;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Main control manager.</param>
        public Job(Res.MainControlManager main)
        {
            m_Main = main;
        }
        #region jobparameters
        /// <summary>
        /// Send raw data to device.
        /// </summary>
        /// <param name="fileName">file name (base name)</param>
        /// <param name="fileType">file type</param>
        /// <param name="fileStream">File data to send.</param>
        /// <param name="PJL">PJL instruction section.</param>
        /// <param name="AppNode">APP node data in the ticket.</param>
        /// <param name="port">Port number.</param>
        /// <param name="anyParameterList">It is an array of integer type for specifying the function processing or output settings to be given as Job parameters that are not supported by DevExt at the time of transmitting print data with respect to jobs.</param>
        /// <returns>Status of processing.</returns>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            IF.ResultStatusNS.ResultStatus retResultClass = new IF.ResultStatusNS.ResultStatus();
            IFRes.ResultStatusNS.ResultStatus resultClass = null;
            // NoOutput is only a placeholder. Every case of the switch below either overwrites it
            // or throws.
            IFRes.DevResExtStartJobNS.PrintFileTypes type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS has no counterpart in the raw-send enum, so it is passed as the
                    // out-of-range value -1 instead of being rejected here. Whatever happens to
                    // that value is decided by the main control manager, not by this method.
                    type = (IFRes.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    // An unmapped file type is logged as fatal and thrown before any data is sent,
                    // so nothing reaches the device.
                    SDKLibraryNotSupportedException sdke = new SDKLibraryNotSupportedException("Specified fileType is not supported.");
                    SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
                    throw sdke;
            }

            // Extra job parameters are limited to three entries. A null array passes this check
            // and is forwarded unchanged, and an empty array passes too. An array of four or more
            // is logged and rejected before anything is sent.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(outOfRangeEx.Message, m_MFPLogInfo);
                throw outOfRangeEx;
            }

            // Main processing
            try
            {
                // fileName, the streams, AppNode and port are passed through without checks in
                // this method. Any validation of them happens in the main control manager.
                resultClass = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(resultClass.XmlSerialize(), m_MFPLogInfo);

                retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;

                // The device reports success as the string "1". Any other value, including null or
                // an empty string, takes the error branch.
                if (retResultClass.ResultStatusInfo == "1")
                {
                    // The driver job id is copied only on success. On failure the returned object
                    // carries error details and no job id.
                    retResultClass.DriverJobID = resultClass.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + retResultClass.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // ResultStatusInfo was already copied above, so this assignment repeats the
                    // same value.
                    retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;
                    retResultClass.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    // The error branch reads resultClass.ErrorInfo without a null check. If a
                    // non-success result carries no ErrorInfo, the NullReferenceException is
                    // caught below and rethrown as an SDK library exception.
                    retResultClass.ErrorInfo.Code = resultClass.ErrorInfo.Code;
                    retResultClass.ErrorInfo.Description = resultClass.ErrorInfo.Description;
                }

                return retResultClass;
            }
            catch (Exception ex)
            {
                // Every failure inside the try block, including failures from the main control
                // manager, from XmlSerialize or from the result copying, is converted to an
                // SDKLibraryException and logged as fatal before it is rethrown. Callers therefore
                // see only that exception family from this point on.
                SDKLibraryException newException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newException.Message, m_MFPLogInfo);
                throw newException;
            }
        }

        /// <summary>
        /// Send raw data to device.
        /// </summary>
        /// <param name="fileName">file name (base name)</param>
        /// <param name="fileType">file type</param>
        /// <param name="fileStream">File data to send.</param>
        /// <param name="PJL">PJL instruction section.</param>
        /// <param name="AppNode">APP node data in the ticket.</param>
        /// <param name="port">Port number.</param>
        /// <param name="anyParameterList">It is an array of integer type for specifying the function processing or output settings to be given as Job parameters that are not supported by DevExt at the time of transmitting print data with respect to jobs.</param>
        /// <param name="proxyAddress">Used in browser use message pull library. Specify if using proxy.</param>
        /// <param name="proxyPort">Used in browser use message pull library. Specify if using proxy.</param>
        /// <param name="proxyUserName">Used in browser use message pull library. Specify if using proxy.</param>
        /// <param name="proxyPassword">Used in browser use message pull library. Specify if using proxy.</param>
        /// <returns>Status of processing.</returns>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            IF.ResultStatusNS.ResultStatus retResultClass = new IF.ResultStatusNS.ResultStatus();
            IFRes.ResultStatusNS.ResultStatus resultClass = null;
            IFRes.DevResExtStartJobNS.PrintFileTypes type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    type = (IFRes.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException sdke = new SDKLibraryNotSupportedException("Specified fileType is not supported.");
                    SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
                    throw sdke;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(outOfRangeEx.Message, m_MFPLogInfo);
                throw outOfRangeEx;
            }

            try
            {
                // This overload matches the one above except that the proxy settings are also
                // forwarded. The type mapping, the parameter-length check and the result copying
                // must be kept identical in both overloads.
                resultClass = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                SDKTrace.Trace(resultClass.XmlSerialize(), m_MFPLogInfo);

                retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;

                if (retResultClass.ResultStatusInfo == "1")
                {
                    retResultClass.DriverJobID = resultClass.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + retResultClass.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;
                    retResultClass.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    retResultClass.ErrorInfo.Code = resultClass.ErrorInfo.Code;
                    retResultClass.ErrorInfo.Description = resultClass.ErrorInfo.Description;
                }

                return retResultClass;
            }
            catch (Exception ex)
            {
                SDKLibraryException newException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newException.Message, m_MFPLogInfo);
                throw newException;
            }
        }

        /// <summary>
        /// Sends the data stream created by the PDL analysis section to the device.
        /// </summary>
        /// <param name="fileStream">Print data stream.</param>
        /// <param name="port">Port number.</param>
        /// <returns>Status of processing.</returns>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            IF.ResultStatusNS.ResultStatus retResultClass = new IF.ResultStatusNS.ResultStatus();
            IFRes.ResultStatusNS.ResultStatus resultClass = null;

            // Main processing
            try
            {
                // This overload takes a stream that is already built, so it performs no file-type
                // mapping and no parameter check. Its result copying is the same as in the other
                // overloads.
                resultClass = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(resultClass.XmlSerialize(), m_MFPLogInfo);

                retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;

                // On success nothing beyond the status is copied, because this call returns no
                // driver job id.
                if (retResultClass.ResultStatusInfo == "1")
                {
                }
                else
                {
                    retResultClass.ResultStatusInfo = resultClass.ResultStatusInfo;
                    retResultClass.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    retResultClass.ErrorInfo.Code = resultClass.ErrorInfo.Code;
                    retResultClass.ErrorInfo.Description = resultClass.ErrorInfo.Description;
                }

                return retResultClass;
            }
            catch (Exception ex)
            {
                SDKLibraryException newException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newException.Message, m_MFPLogInfo);
                throw newException;
            }
        }
        #endregion

        /// <summary>
        /// Read the file (print data or PDF) and return print data stream.
        /// </summary>
        /// <param name="fileName">file name (base name)</param>
        /// <param name="fileType">print data type.</param>
        /// <param name="fileStream">Print data or PDF data</param>
        /// <param name="PJL">PJL instruction section.</param>
        /// <param name="AppNode">APP node data in the ticket.</param>
        /// <param name="anyParameterList">It is an array of integer type for specifying the function processing or output settings to be given as Job parameters that are not supported by DevExt at the time of transmitting print data with respect to jobs.</param>
        /// <returns>Print data stream or Print data stream and PJL parameter list.</returns>
        public override IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            IF.ResStartJobNS.PrintData retObj = null;
            IFRes.DevResExtStartJobNS.PrintFileTypes type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            IFRes.DevResExtStartJobNS.PrintData resResult = null;

            // This method accepts fewer formats than SendToRaw. NoOutput, JPEG and XPS reach the
            // default branch and raise the not-supported exception.
            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException sdke = new SDKLibraryNotSupportedException("Specified fileType is not supported.");
                    SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
                    throw sdke;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(outOfRangeEx.Message, m_MFPLogInfo);
                throw outOfRangeEx;
            }

            try
            {
                resResult = m_Main.GetPrintDataStream(fileName, type, fileStream, PJL, AppNode, anyParameterList);

                // If the main control manager returns null, this method returns null instead of an
                // empty PrintData, and callers must check for that.
                if (resResult != null)
                {
                    retObj = new IF.ResStartJobNS.PrintData();
                    retObj.DriverJobID = resResult.DriverJobID;
                    // The stream is handed over by reference, so the caller receives the same
                    // Stream instance that the main control manager produced.
                    retObj.PrintStream = resResult.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + retObj.DriverJobID, m_MFPLogInfo);
                }

                return (retObj);
            }
            catch (Exception ex)
            {
                SDKLibraryException newException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newException.Message, m_MFPLogInfo);
                throw newException;
            }
        }

        /// <summary>
        /// Create a PJL instruction section stream.
        /// </summary>
        /// <param name="fileName">file name (base name)</param>
        /// <param name="fileType">print data type.</param>
        /// <param name="PJL">PJL instruction section.</param>
        /// <param name="AppNode">APP node data in the ticket.</param>
        /// <param name="anyParameterList">In addition, it is an array type of Integer type for specifying the processing or output setting of the function to be given as a Job parameter which is not supported by DevExt at the time of transmitting print data targeting the job.</param>
        /// <returns>PJL command stream.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "fileType", Justification = "Reviewed."), SuppressMessage("Microsoft.Usage", "CA2241:Provide correct arguments to formatting methods", Justification = "Reviewed.")]
        public override IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            IFRes.DevResExtStartJobNS.PrintFileTypes type = IFRes.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                // Unlike both SendToRaw overloads, this method maps XPS to a real XPS member
                // rather than -1. A change to the XPS case in one method does not carry over to
                // the others.
                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    type = IFRes.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException sdke = new SDKLibraryNotSupportedException("Specified fileType is not supported.");
                    SDKTrace.Fatal(sdke.Message, m_MFPLogInfo);
                    throw sdke;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(outOfRangeEx.Message, m_MFPLogInfo);
                throw outOfRangeEx;
            }

            try
            {
                // The result is dereferenced without a null check. A null result, or a null
                // PJLStream, makes the trace calls throw, and that exception is wrapped below.
                IFRes.DevResExtStartJobNS.PJLData resResult = m_Main.CreatePJLStream(fileName, type, PJL, AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + resResult.DriverJobID, m_MFPLogInfo);
                // Length is logged here, which requires a seekable stream. A stream that does not
                // support Length throws NotSupportedException, and that exception is wrapped
                // below.
                SDKTrace.Trace("PJL Size=" + resResult.PJLStream.Length, m_MFPLogInfo);

                IF.ResStartJobNS.PJLData retResult = new IF.ResStartJobNS.PJLData();
                retResult.DriverJobID = resResult.DriverJobID;
                retResult.PJLStream = resResult.PJLStream;

                return retResult;
            }
            catch (Exception ex)
            {
                SDKLibraryException newException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(newException.Message, m_MFPLogInfo);
                throw newException;
            }
        }
    }
}
