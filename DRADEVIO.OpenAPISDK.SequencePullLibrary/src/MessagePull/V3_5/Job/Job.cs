/*
 * Adapts job requests onto the message-pull 3.5 MainControlManager held in m_Main, which the
 * constructor supplies and every call shares. Each overload follows the same path: it translates
 * the caller's PrintFileTypes into the message-pull enum, checks that the optional integer list
 * has no more than three entries, forwards the call, and copies the returned status, job id,
 * stream or error into this library's result types. Validation failures are traced as fatal and
 * thrown before the controller is reached. Any exception raised during or after the forwarded call
 * is converted through SDKLibraryExceptionHelper, traced and rethrown. The overloads accept
 * different sets of file types, so the switches are not interchangeable.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DevResExtStartJobNS = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS;
using MessagePullResultStatus = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.ResultStatusNS.ResultStatus;
using MessagePullMainControlManager = DRADEVIO.OpenAPISDK.MessagePull3_5Library.MainControlManager;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Job
{
    /// <summary>
    /// Every override keeps one order: map the file type, validate the list, then forward inside a
    /// try block. Because the validation throws sit outside that try, those exceptions reach the
    /// caller as thrown here and never pass through the exception converter.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// This one message is shared by the unsupported-file-type exception in each of the four
        /// mapping switches, so a caller cannot tell from the text alone which method rejected the
        /// type.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// Receives every forwarded call. It is assigned only in the constructor and is never
        /// replaced, so one Job is tied to one controller.
        /// </summary>
        private MessagePullMainControlManager m_Main = null;
        /// <summary>
        /// inherit constructor
        /// </summary>
        /// <param name="main">MainControlManager object</param>
        public Job(MessagePullMainControlManager main)
        {
            // The value is stored without a check. A null controller only shows up once a method
            // runs, as an exception inside its try block, which is then converted and rethrown as
            // an SDK exception.
            m_Main = main;
        }

        /// <summary>
        /// Execute Send to Raw
        /// </summary>
        /// <param name="fileName">Print file name</param>
        /// <param name="fileType">Print file types</param>
        /// <param name="fileStream">Print file</param>
        /// <param name="PJL">PJL file</param>
        /// <param name="AppNode">AppNode window name</param>
        /// <param name="port">Port to use</param>
        /// <param name="anyParameterList">Parameters list</param>
        /// <returns>Job execution result</returns>
        public override ResultStatus SendToRaw(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList)
        {
            // A fresh result is built for each call and filled only from the controller's
            // response. Nothing from an earlier call carries over.
            ResultStatus resultStatus = new ResultStatus();
            MessagePullResultStatus messagePullResultStatus = null;
            // NoOutput is only a starting value that lets the variable count as assigned. Every
            // accepted case overwrites it, and the default case throws, so the starting value is
            // never forwarded by mistake.
            DevResExtStartJobNS.PrintFileTypes printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // This overload accepts eight types: NoOutput, PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG
            // and XPS. Each is mapped onto its message-pull counterpart.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLPrintData;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLXLPrintData;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PDFPrintData;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PSPrintData;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.TIFFPrintData;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.JPEGPrintData;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is forwarded as the integer -1 cast to the enum, not as a named member.
                    // CreatePJLStream maps XPS to XPSPrintData instead, so the two paths send
                    // different values for the same input.
                    printFileType = (DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                // Any other value ends here, including an integer cast to PrintFileTypes that
                // names no member. The exception is traced and thrown before the controller is
                // contacted.
                default:
                    SDKLibraryNotSupportedException notSupportedFileTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportedFileTypeException.Message, m_MFPLogInfo);
                    throw notSupportedFileTypeException;
            }
            // A null list is allowed, and lists of length 0 to 3 pass. For example, a four-element
            // list throws an out-of-range exception naming anyParameterList. Only the length is
            // checked; the element values go through as given.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException safeLoginArgumentException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(safeLoginArgumentException.Message, m_MFPLogInfo);
                throw safeLoginArgumentException;
            }
            try
            {
                // Apart from the mapped file type, every argument is passed through unchanged,
                // including a null fileStream, PJL or list.
                messagePullResultStatus = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList);
                // The full response is serialized to the trace before anything is read from it. If
                // the controller returned null, this call throws and the catch below converts the
                // failure.
                SDKTrace.Trace(messagePullResultStatus.XmlSerialize(), m_MFPLogInfo);
                resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                // This is an exact string comparison. Only "1" takes the job-id branch; any other
                // value, including null, "01" or " 1", goes to the error branch.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    // DriverJobID is copied only on this branch, so a caller should read it only
                    // when ResultStatusInfo is "1".
                    resultStatus.DriverJobID = messagePullResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                    // ErrorInfo is created only on this path, and Code and Description are copied
                    // field by field into an object owned by the returned result. If the response
                    // carries no ErrorInfo, reading its Code throws and the catch converts the
                    // failure.
                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = messagePullResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = messagePullResultStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception exception)
            {
                // Whatever fails inside the try, whether the forwarded call, the trace
                // serialization or the copying, the helper turns it into an SDKLibraryException.
                // That exception is logged as fatal and thrown in place of the original one.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Execute Send to Raw
        /// </summary>
        /// <param name="fileStream">Print file</param>
        /// <param name="port">Port to use</param>
        /// <returns>Job execution result</returns>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // In this port-only overload there is no file-type mapping and no list check. Only the
            // stream and port are forwarded.
            ResultStatus resultStatus = new ResultStatus();
            MessagePullResultStatus messagePullResultStatus = null;
            try
            {
                // The controller's two-argument SendToRaw is used, so none of the name, type, PJL
                // or AppNode data travels with the stream.
                messagePullResultStatus = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(messagePullResultStatus.XmlSerialize(), m_MFPLogInfo);
                // When the status is "1", nothing beyond this status string is copied, so the
                // result carries no DriverJobID on this path.
                resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                if (resultStatus.ResultStatusInfo == "1")
                {

                }
                else
                {
                    // The error branch is built the same way as in the full overload, copying Code
                    // and Description into a new ErrorInfo.
                    resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = messagePullResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = messagePullResultStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception exception)
            {
                // Exceptions are converted exactly as in the other overloads, so callers only ever
                // see the helper's SDK exception type.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }

        }

        /// <summary>
        /// Execute Get print stream data
        /// </summary>
        /// <param name="fileName">Print file name</param>
        /// <param name="fileType">Print file types</param>
        /// <param name="fileStream">Print file</param>
        /// <param name="PJL">PJL file</param>
        /// <param name="AppNode">AppNode window name</param>
        /// <param name="anyParameterList">Parameters list</param>
        /// <returns>Job execution result</returns>
        public override PrintData GetPrintDataStream(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int[] anyParameterList)
        {
            // The result stays null unless the controller returns data, so a caller can get null
            // back without an exception being thrown.
            PrintData retStream = null;
            DevResExtStartJobNS.PrintFileTypes printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            DevResExtStartJobNS.PrintData messageStream = null;
            // The accepted set here is narrower, just PCL, PCLXL, PDF, POSTSCRIPT and TIFF.
            // NoOutput, JPEG and XPS fall to the default case and throw the not-supported
            // exception.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLPrintData;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLXLPrintData;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PDFPrintData;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PSPrintData;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.TIFFPrintData;
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportedFileTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportedFileTypeException.Message, m_MFPLogInfo);
                    throw notSupportedFileTypeException;
            }
            // The list rule is the same as in SendToRaw: null or at most three entries, checked
            // before the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException safeLoginArgumentException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(safeLoginArgumentException.Message, m_MFPLogInfo);
                throw safeLoginArgumentException;
            }
            try
            {
                // The call takes no port; the mapped type and the remaining arguments go through
                // unchanged.
                messageStream = m_Main.GetPrintDataStream(fileName, printFileType, fileStream, PJL, AppNode, anyParameterList);
                // A null response is passed back as null rather than raised as an error. This path
                // carries no status string or ErrorInfo to explain why.
                if (messageStream != null)
                {
                    // The job id and stream from the response are placed on a new PrintData of
                    // this library's type before it is returned.
                    retStream = new PrintData();
                    retStream.DriverJobID = messageStream.DriverJobID;
                    retStream.PrintStream = messageStream.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + retStream.DriverJobID, m_MFPLogInfo);
                }
                return retStream;

            }
            catch (Exception exception)
            {
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Execute Send to Raw
        /// </summary>
        /// <param name="fileName">Print file name</param>
        /// <param name="fileType">Print file types</param>
        /// <param name="fileStream">Print file</param>
        /// <param name="PJL">PJL file</param>
        /// <param name="AppNode">AppNode window name</param>
        /// <param name="port">Port to use</param>
        /// <param name="anyParameterList">Parameters list</param>
        /// <param name="proxyAddress">Proxy IP address</param>
        /// <param name="proxyPort">Proxy port number</param>
        /// <param name="proxyUserName">Proxy user name</param>
        /// <param name="proxyPassword">Proxy user password</param>
        /// <returns>Job execution result</returns>
        public override ResultStatus SendToRaw(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            ResultStatus resultStatus = new ResultStatus();
            MessagePullResultStatus messagePullResultStatus = null;
            // This proxy overload uses the same eight-type mapping as the first SendToRaw,
            // including XPS sent as -1.
            DevResExtStartJobNS.PrintFileTypes printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLPrintData;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLXLPrintData;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PDFPrintData;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PSPrintData;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.TIFFPrintData;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.JPEGPrintData;
                    break;
                case PrintFileTypes.XPS:
                    // The same -1 cast for XPS as in the first overload, so the two SendToRaw
                    // paths stay consistent with each other.
                    printFileType = (DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportedFileTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportedFileTypeException.Message, m_MFPLogInfo);
                    throw notSupportedFileTypeException;
            }
            // The list rule and its placement outside the try are the same as in the other
            // overloads.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException safeLoginArgumentException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(safeLoginArgumentException.Message, m_MFPLogInfo);
                throw safeLoginArgumentException;
            }
            try
            {
                // The proxy address, port, user name and password are forwarded untouched and are
                // not checked here. Only fileType and anyParameterList are validated in this
                // method.
                messagePullResultStatus = m_Main.SendToRaw(
                    fileName,
                    printFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList,
                    proxyAddress,
                    proxyPort,
                    proxyUserName,
                    proxyPassword);
                SDKTrace.Trace(messagePullResultStatus.XmlSerialize(), m_MFPLogInfo);
                resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                // Exact "1" comparison as before: the success branch copies DriverJobID, and
                // everything else builds ErrorInfo.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = messagePullResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = messagePullResultStatus.ResultStatusInfo;
                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = messagePullResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = messagePullResultStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception exception)
            {
                // The conversion is the same as in the other overloads, so a proxy-related failure
                // thrown by the controller reaches the caller as an SDK exception.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }

        /// <summary>
        /// Execute Create PJL
        /// </summary>
        /// <param name="fileName">Print file name</param>
        /// <param name="fileType">Print file types</param>
        /// <param name="PJL">PJL file</param>
        /// <param name="AppNode">AppNode window name</param>
        /// <param name="anyParameterList">Parameters list</param>
        /// <returns>Job execution result</returns>
        public override PJLData CreatePJLStream(String fileName, PrintFileTypes fileType, Stream PJL, String AppNode, int[] anyParameterList)
        {
            // This switch accepts seven types: PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS.
            // NoOutput is rejected. Unlike SendToRaw, XPS maps to the named XPSPrintData member.
            DevResExtStartJobNS.PrintFileTypes printFileType = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLPrintData;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PCLXLPrintData;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PDFPrintData;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.PSPrintData;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.TIFFPrintData;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.JPEGPrintData;
                    break;
                case PrintFileTypes.XPS:
                    printFileType = DevResExtStartJobNS.PrintFileTypes.XPSPrintData;
                    break;
                default:
                    SDKLibraryNotSupportedException notSupportedFileTypeException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notSupportedFileTypeException.Message, m_MFPLogInfo);
                    throw notSupportedFileTypeException;
            }
            // The same at-most-three rule applies, thrown before the controller is called.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException safeLoginArgumentException = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(safeLoginArgumentException.Message, m_MFPLogInfo);
                throw safeLoginArgumentException;
            }
            try
            {
                // The response is read without a null check. If it is null, the trace on the next
                // line throws and the catch converts the failure.
                DevResExtStartJobNS.PJLData pjlStream = m_Main.CreatePJLStream(fileName, printFileType, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + pjlStream.DriverJobID, m_MFPLogInfo);
                // Reading Length on the returned PJL stream throws if that stream is null or does
                // not support Length, as a Stream may not. So a response that could otherwise be
                // copied still fails here and is converted.
                SDKTrace.Trace("PJL Size=" + pjlStream.PJLStream.Length.ToString(), m_MFPLogInfo);
                // The id and stream are moved onto this library's PJLData. Unlike
                // GetPrintDataStream, this method never returns null.
                PJLData pjlData = new PJLData();
                pjlData.DriverJobID = pjlStream.DriverJobID;
                pjlData.PJLStream = pjlStream.PJLStream;
                
                return pjlData;
            }
            catch (Exception exception)
            {
                // As elsewhere, every failure in the try, including the trace reads above, leaves
                // as the helper's SDK exception after a fatal trace.
                SDKLibraryException sdkException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkException.Message, m_MFPLogInfo);
                throw sdkException;
            }
        }
    }
}
