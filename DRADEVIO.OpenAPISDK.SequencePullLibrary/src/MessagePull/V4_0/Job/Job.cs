/*
 * Adapts SDK job requests to a MessagePull 4.0 main control object. Each public method turns the
 * SDK's PrintFileTypes value into the 4.0 library's PrintFileTypes value and checks that
 * anyParameterList holds at most three entries. It then forwards the call to m_Main and copies the
 * library's reply into the SDK's own ResultStatus, PrintData or PJLData type. The only state is
 * the m_Main reference, which the constructor stores and every method reads; each trace also
 * passes m_MFPLogInfo. Any exception raised during or after the forwarded call is turned into an
 * SDKLibraryException, logged as fatal and rethrown.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Job
{
    using System;
    using System.IO;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary;

    /// <summary>
    /// Every override follows the same order: map the file type, check the parameter count, call
    /// m_Main inside a try, then copy the reply field by field. Argument exceptions are therefore
    /// thrown before the device library is ever touched.
    /// </summary>
    internal class Job : JobManager
    {
        #region fields
        /// <summary>
        /// Message: Not support file type
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// MessagePull main control
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull4_0Library.MainControlManager m_Main;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor for class <see cref="Job"/>.
        /// </summary>
        /// <param name="main">MessagePull 4.0 main control</param>
        public Job(DRADEVIO.OpenAPISDK.MessagePull4_0Library.MainControlManager main)
        {
            // The value is not checked for null here. A null main only fails when a method calls
            // into it, and because that call sits inside the method's try, the caller sees the
            // converted SDK exception.
            this.m_Main = main;
        }
        #endregion
        #region public methods

        #region SendToRaw
        /// <summary>
        /// Send raw file to the device.
        /// </summary>
        /// <param name="fileName">Name of send file</param>
        /// <param name="fileType">Type of print file</param>
        /// <param name="fileStream">Send file data</param>
        /// <param name="PJL">Send data for creating PJL command</param>
        /// <param name="AppNode">App Node</param>
        /// <param name="port">Send port</param>
        /// <param name="anyParameterList">Other parameters based on Service Type</param>
        /// <returns>Print Results</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType,
            Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // rStatus is the SDK-side object handed back to the caller; resultStatus holds the 4.0
            // library's reply that gets copied into it.
            ResultStatus rStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            // Convert file type
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes fType = new MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes();
            fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Eight SDK members are mapped one to one by name; for example, PDF becomes the
            // library's PDF. Any other value, such as an integer cast to the enum, reaches the
            // default branch.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is not mapped to a named member in this method; the integer -1 is cast
                    // to the library enum and forwarded as is. CreatePJLStream, by contrast, maps
                    // XPS to the library's named XPS member.
                    fType = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    // Logged and thrown before the parameter check and before any call to m_Main.
                    SDKLibraryNotSupportedException notSuppotedTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSuppotedTypeException.Message, m_MFPLogInfo);
                    throw notSuppotedTypeException;
            }

            // A null list is accepted and is forwarded as null. Lengths 0 to 3 pass, while a
            // length of 4 throws. This check sits outside the try, so the caller receives this
            // exception itself rather than the helper's conversion of it.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException rangeOutException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(rangeOutException.Message, m_MFPLogInfo);
                throw rangeOutException;
            }

            try
            {
                // Everything from this call onward runs inside the try. A failure in the call, in
                // serialising the reply or in copying its fields is caught below and converted.
                resultStatus = this.m_Main.SendToRaw(fileName, fType, fileStream, PJL, AppNode, port, anyParameterList);

                // The whole reply is written to the trace before it is inspected, so the log holds
                // the device's answer even when the job failed.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // The string "1" is treated as success, and any other value takes the failure
                // branch. On success only the DriverJobID is copied, and ErrorInfo is left unset.
                if (rStatus.ResultStatusInfo == "1")
                {
                    rStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    // On failure a fresh SDK ErrorInfo is built from the library's Code and
                    // Description, so callers never receive the library's own error type.
                    rStatus.ErrorInfo = new ErrorInfo();
                    rStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    rStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return rStatus;
            }
            catch (Exception exc)
            {
                // The helper turns whatever was thrown into an SDKLibraryException. It is then
                // logged as fatal and rethrown, so callers only see SDK exception types from this
                // point.
                SDKLibraryException expt = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(expt.Message, m_MFPLogInfo);
                throw expt;
            }
        }
        #endregion

        #region SendToRwwSSL
        /// <summary>
        /// Send raw file to the device, optionally through an HTTP proxy.
        /// </summary>
        /// <param name="fileName">Name of send file</param>
        /// <param name="fileType">Type of print file</param>
        /// <param name="fileStream">Send file data</param>
        /// <param name="PJL">Send data for creating PJL command</param>
        /// <param name="AppNode">App Node</param>
        /// <param name="port">Send port</param>
        /// <param name="anyParameterList">Other parameters based on Service Type</param>
        /// <param name="proxyAddress">
        /// HTTP proxy server address.
        /// If set to null then the HTTP proxy is not used. 
        /// </param>
        /// <param name="proxyPort">HTTP proxy server port</param>
        /// <param name="proxyUserName">HTTP proxy server user name</param>
        /// <param name="proxyPassword">HTTP proxy server password</param>
        /// <returns>Print Results</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType,
            Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Follows the same steps as the overload without proxy settings; the only difference
            // is that the four proxy values are passed along.
            ResultStatus rStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            // Convert file type
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes fType = new MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes();
            fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // The same -1 cast for XPS as in the overload without proxy settings.
                    fType = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException notSuppotedTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSuppotedTypeException.Message, m_MFPLogInfo);
                    throw notSuppotedTypeException;
            }

            // The same limit of three entries, checked outside the try so the range exception
            // reaches the caller as it was thrown.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException rangeOutException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(rangeOutException.Message, m_MFPLogInfo);
                throw rangeOutException;
            }

            try
            {
                // The proxy address, port, user name and password are forwarded untouched; none of
                // them is checked in this method.
                resultStatus = this.m_Main.SendToRaw(fileName, fType, fileStream,
                    PJL, AppNode, port, anyParameterList, proxyAddress,
                    proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // "1" again means success. Only then is the DriverJobID copied; any other value
                // fills ErrorInfo from the reply.
                if (rStatus.ResultStatusInfo == "1")
                {
                    rStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    rStatus.ErrorInfo = new ErrorInfo();
                    rStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    rStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return rStatus;
            }
            catch (Exception exc)
            {
                SDKLibraryException expt = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(expt.Message, m_MFPLogInfo);
                throw expt;
            }
        }
        #endregion

        #region SendToRaw2
        /// <summary>
        /// This overload takes no file type and no parameter list, so it skips both the type
        /// mapping and the length check. Only the stream and the port are forwarded.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus rStatus = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            try
            {
                resultStatus = this.m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // On "1" this overload carries over only ResultStatusInfo. Unlike the other
                // SendToRaw overloads, it does not copy DriverJobID.
                if (rStatus.ResultStatusInfo == "1")
                {
                }
                else
                {
                    rStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    rStatus.ErrorInfo = new ErrorInfo();
                    rStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    rStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return rStatus;
            }
            catch (Exception exc)
            {
                SDKLibraryException expt = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(expt.Message, m_MFPLogInfo);
                throw expt;
            }
        }
        #endregion

        #region GetPrintDataStream
        /// <summary>
        /// Get Print Data Stream
        /// </summary>
        /// <param name="fileName">Name of send file</param>
        /// <param name="fileType">Type of print file</param>
        /// <param name="fileStream">Send file data</param>
        /// <param name="PJL">Send data for creating PJL command</param>
        /// <param name="AppNode">App Node</param>
        /// <param name="anyParameterList">Other parameters based on Service Type</param>
        /// <returns>Print Data Stream</returns>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType,
            Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null when m_Main returns no print data, and that null is returned to the
            // caller as is.
            PrintData printData = null;

            // Convert file type
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes fType = new MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes();
            // Only five types are accepted here. NoOutput, JPEG and XPS fall to the default branch
            // and throw, even though SendToRaw maps them.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException notSuppotedTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSuppotedTypeException.Message, m_MFPLogInfo);
                    throw notSuppotedTypeException;
            }

            // The same limit of three entries, checked before the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException rangeOutException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(rangeOutException.Message, m_MFPLogInfo);
                throw rangeOutException;
            }

            try
            {
                DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintData dPrintData = null;
                dPrintData = m_Main.GetPrintDataStream(fileName, fType, fileStream,
                    PJL, AppNode, anyParameterList);
                // The SDK PrintData is only built, and DriverJobID only traced, when the library
                // returns an object. Its DriverJobID and PrintStream are assigned straight across.
                if (dPrintData != null)
                {
                    printData = new PrintData();
                    printData.DriverJobID = dPrintData.DriverJobID;
                    printData.PrintStream = dPrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }
                return printData;
            }
            catch (Exception exc)
            {
                SDKLibraryException expt = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(expt.Message, m_MFPLogInfo);
                throw expt;
            }
        }
        #endregion

        #region CreatePJLStream
        /// <summary>
        /// Create PJL Data Stream
        /// </summary>
        /// <param name="fileName">Name of send file</param>
        /// <param name="fileType">Type of print file</param>
        /// <param name="PJL">Send data for creating PJL command</param>
        /// <param name="anyParameterList">Other parameters based on Service Type</param>
        /// <returns>Print Data Stream</returns>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType,
            Stream PJL, string AppNode, int[] anyParameterList)
        {
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes fType = new MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes();
            // Seven types are accepted, and here XPS maps to the library's named XPS member.
            // NoOutput is not listed, so it throws NotSupported.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    fType = DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException notSuppotedTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSuppotedTypeException.Message, m_MFPLogInfo);
                    throw notSuppotedTypeException;
            }

            // The same limit of three entries, checked before the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException rangeOutException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(rangeOutException.Message, m_MFPLogInfo);
                throw rangeOutException;
            }

            try
            {
                // The reply is used without a null check. Tracing DriverJobID and the PJL size
                // reads from it, so a null reply or a null stream throws inside the try and
                // reaches the caller as the converted exception.
                DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtStartJobNS.PJLData dPJLData =
                    this.m_Main.CreatePJLStream(fileName, fType, PJL,
                        AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + dPJLData.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + dPJLData.PJLStream.Length.ToString(), m_MFPLogInfo);
                // The result is copied into the SDK's own PJLData type, so the library type does
                // not reach callers.
                PJLData reData = new PJLData();
                reData.DriverJobID = dPJLData.DriverJobID;
                reData.PJLStream = dPJLData.PJLStream;

                return reData;
            }
            catch (Exception exc)
            {
                SDKLibraryException expt = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(expt.Message, m_MFPLogInfo);
                throw expt;
            }
        }
        #endregion

        #endregion
    }
}
