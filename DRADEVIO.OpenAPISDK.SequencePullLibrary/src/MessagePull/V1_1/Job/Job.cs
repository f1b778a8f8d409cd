/*
 * Adapts job requests from the sequence-pull interface onto a MessagePull 1.1 main control
 * manager, which is passed to the constructor and held for the object's lifetime. Each method
 * first maps the caller's PrintFileTypes value onto the lower library's enum and rejects any type
 * that method does not handle. It then forwards the call and copies the returned job ID, stream or
 * error details into the sequence-pull result types. Results are traced. Any exception from a
 * forwarded call is converted by SDKLibraryExceptionHelper, logged as fatal and rethrown. The
 * methods share only the manager and the log info inherited from JobManager, so they need no call
 * order.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_1.Job {
    using System;
    using System.IO;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using MessagePull1_1Library = DRADEVIO.OpenAPISDK.MessagePull1_1Library;
    using ResultStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
    using ResStartJobNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
    using DevResExtStartJobNS = DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS;

    /// <summary>
    /// Logging goes through m_MFPLogInfo, which this class does not declare, so it must come from
    /// JobManager.
    /// </summary>
    internal class Job : JobManager {
        /// <summary>
        /// Message shared by every method's default switch branch when a file type is not accepted.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Every operation delegates to this manager. No method checks it for null, so passing null
        /// to the constructor only fails on the first call.
        /// </summary>
        private MessagePull1_1Library.MainControlManager m_Main;

        public Job(MessagePull1_1Library.MainControlManager main) {
            this.m_Main = main;
        }


        /// <summary>
        /// Proxy-aware raw send. The file type is converted and anyParameterList is length-checked
        /// before anything is sent. On success the driver job ID is returned; otherwise the lower
        /// layer's error code and description are returned.
        /// </summary>
        public override ResultStatus.ResultStatus SendToRaw(string fileName, ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword) {
            ResultStatus.ResultStatus outputResultStatus = new ResultStatus.ResultStatus();
            MessagePull1_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;
            // The switch either assigns this or throws, so this starting value is never what gets
            // sent.
            DevResExtStartJobNS.PrintFileTypes convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.NoOutput; // Set initial value to avoid compilation error

            // Maps each accepted type one-to-one onto the lower enum. This overload accepts
            // NoOutput, PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS, and any other value
            // throws.
            switch(fileType) {
            case ResStartJobNS.PrintFileTypes.NoOutput:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                break;
            case ResStartJobNS.PrintFileTypes.PCL:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PCL;
                break;
            case ResStartJobNS.PrintFileTypes.PCLXL:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                break;
            case ResStartJobNS.PrintFileTypes.PDF:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PDF;
                break;
            case ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                break;
            case ResStartJobNS.PrintFileTypes.TIFF:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.TIFF;
                break;
            case ResStartJobNS.PrintFileTypes.JPEG:
                convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.JPEG;
                break;
            case ResStartJobNS.PrintFileTypes.XPS:
                // XPS is not mapped to a named member here. It is sent as the raw value -1 cast to
                // the lower enum, unlike in CreatePJLStream, which uses the named XPS member.
                convertedFiletypes = (DevResExtStartJobNS.PrintFileTypes)(-1);
                break;
            default:
                // This throw sits outside the try block, so the caller receives the
                // SDKLibraryNotSupportedException itself rather than a converted exception.
                SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // A null list or one with up to three elements passes. For example, four elements
            // throw SDKLibraryArgumentOutOfRangeException naming the parameter, and this also
            // happens before any send.
            if(anyParameterList != null && anyParameterList.Length > 3) {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            try {
                resultStatus = this.m_Main.SendToRaw(fileName, convertedFiletypes, fileStream, PJL, AppNode, port, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // Logs the whole lower-layer result as XML before it is copied, so the trace shows
                // failures as well as successes.
                SDKTrace.Trace(resultStatus.XmlSerialize(), this.m_MFPLogInfo);

                outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // A ResultStatusInfo of exactly "1" counts as success. Any other string, including
                // null, takes the error branch.
                if(outputResultStatus.ResultStatusInfo == "1"){
                    outputResultStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + outputResultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else {
                    outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    // A fresh ErrorInfo is built so that only the code and description cross into
                    // the sequence-pull type. This dereferences resultStatus.ErrorInfo, and any
                    // exception here is caught below.
                    outputResultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    outputResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    outputResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }              

                return outputResultStatus;
            }
            catch(Exception ex) {
                // Wraps whatever the send or the copying threw into an SDKLibraryException. The
                // original exception is not rethrown.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, this.m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// Same as the proxy overload but without proxy settings and without any check on
        /// anyParameterList, whatever its length.
        /// </summary>
        public override ResultStatus.ResultStatus SendToRaw(string fileName, ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList) {
            ResultStatus.ResultStatus outputResultStatus = new ResultStatus.ResultStatus();
            MessagePull1_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;
            DevResExtStartJobNS.PrintFileTypes convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.NoOutput; // Set initial value to avoid compilation error

            // Accepts the same file types and uses the same mapping as the proxy overload,
            // including the cast value for XPS.
            switch (fileType) {
                case ResStartJobNS.PrintFileTypes.NoOutput:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case ResStartJobNS.PrintFileTypes.PCL:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case ResStartJobNS.PrintFileTypes.PCLXL:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case ResStartJobNS.PrintFileTypes.PDF:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case ResStartJobNS.PrintFileTypes.TIFF:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case ResStartJobNS.PrintFileTypes.JPEG:
                    convertedFiletypes = DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case ResStartJobNS.PrintFileTypes.XPS:
                    convertedFiletypes = (DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }
            try {
                // Forwards only the file and target details; the manager's overload without proxy
                // arguments is used.
                resultStatus = this.m_Main.SendToRaw(fileName, convertedFiletypes, fileStream, PJL, AppNode,port);
                SDKTrace.Trace(resultStatus.XmlSerialize(), this.m_MFPLogInfo);

                outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;

                // Success copies the driver job ID; any other status string copies the error code
                // and description into a new ErrorInfo.
                if (outputResultStatus.ResultStatusInfo == "1") {
                    outputResultStatus.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + outputResultStatus.DriverJobID, this.m_MFPLogInfo);
                } else {
                    outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    outputResultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    outputResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    outputResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return outputResultStatus;
            } catch (Exception ex) {
                // Validation errors thrown before this try are not converted; only failures from
                // the manager call or from result copying arrive here.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, this.m_MFPLogInfo);
                throw sdkEx;
            }

        }

        /// <summary>
        /// Sends an already prepared stream to the given port with no file type conversion and no
        /// parameter checks.
        /// </summary>
        public override ResultStatus.ResultStatus SendToRaw(Stream fileStream, int port) {
            ResultStatus.ResultStatus outputResultStatus = new ResultStatus.ResultStatus();
            MessagePull1_1Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            try {
                resultStatus = this.m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(resultStatus.XmlSerialize(), this.m_MFPLogInfo);

                outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;

                // On success nothing beyond the status string is copied. This overload never sets
                // DriverJobID.
                if (outputResultStatus.ResultStatusInfo == "1") {
                } else {
                    // On failure the error code and description are copied the same way as in the
                    // other send overloads.
                    outputResultStatus.ResultStatusInfo = resultStatus.ResultStatusInfo;
                    outputResultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    outputResultStatus.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    outputResultStatus.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return outputResultStatus;
            } catch (Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, this.m_MFPLogInfo);
                throw sdkEx;
            }
        }
        /// <summary>
        /// Asks the manager for the print data stream of a job. It returns null when the manager
        /// returns null, and otherwise returns a new PrintData holding the same job ID and stream.
        /// </summary>
        public override ResStartJobNS.PrintData GetPrintDataStream(string fileName, ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList) {
            ResStartJobNS.PrintData outputStream = null;
            DevResExtStartJobNS.PrintFileTypes convertedFiletype = DevResExtStartJobNS.PrintFileTypes.NoOutput; // Set initial value to avoid compilation error
            DevResExtStartJobNS.PrintData resultStream = null;

            // Accepts a narrower set than the send methods: only PCL, PCLXL, PDF, POSTSCRIPT and
            // TIFF. NoOutput, JPEG and XPS throw SDKLibraryNotSupportedException.
            switch(fileType){
            case ResStartJobNS.PrintFileTypes.PCL:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PCL;
                break;
            case ResStartJobNS.PrintFileTypes.PCLXL:
                    convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                break;
            case ResStartJobNS.PrintFileTypes.PDF:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PDF;
                break;
            case ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                break;
            case ResStartJobNS.PrintFileTypes.TIFF:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                break;
            default:
                SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            try {
                resultStream = this.m_Main.GetPrintDataStream(fileName, convertedFiletype, fileStream, PJL, AppNode);

                // A null result from the manager is not an error. The method returns null and
                // writes no trace.
                if(resultStream != null){
                    outputStream = new ResStartJobNS.PrintData();
                    outputStream.DriverJobID = resultStream.DriverJobID;
                    // The stream reference is handed over as it is. The caller reads from the
                    // object the manager produced.
                    outputStream.PrintStream = resultStream.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + outputStream.DriverJobID, this.m_MFPLogInfo);
                }

                return outputStream;
            }
            catch(Exception ex) {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, this.m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Builds the PJL header for a job and returns its driver job ID together with the PJL
        /// stream.
        /// </summary>
        public override ResStartJobNS.PJLData CreatePJLStream(string fileName, ResStartJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList) {
            DevResExtStartJobNS.PrintFileTypes convertedFiletype = DevResExtStartJobNS.PrintFileTypes.NoOutput; // Set initial value to avoid compilation error

            // Accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS, with XPS mapped to its
            // named member. NoOutput is rejected here even though the send methods accept it.
            switch(fileType){
            case ResStartJobNS.PrintFileTypes.PCL:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PCL;
                break;
            case ResStartJobNS.PrintFileTypes.PCLXL:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                break;
            case ResStartJobNS.PrintFileTypes.PDF:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.PDF;
                break;
            case ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                break;
            case ResStartJobNS.PrintFileTypes.TIFF:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                break;
            case ResStartJobNS.PrintFileTypes.JPEG:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.JPEG;
                break;
            case ResStartJobNS.PrintFileTypes.XPS:
                convertedFiletype = DevResExtStartJobNS.PrintFileTypes.XPS;
                break;
            default:
                SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            try {
                DevResExtStartJobNS.PJLData pJLData = this.m_Main.CreatePJLStream(fileName, convertedFiletype, PJL, AppNode);
                // Both traces dereference the result, and the second reads PJLStream.Length. A
                // null result, a null stream or a stream that cannot report its length throws, and
                // the catch below converts that exception.
                SDKTrace.Trace("DriverJobID=" + pJLData.DriverJobID, this.m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + pJLData.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                // Copies the job ID and stream reference into the sequence-pull PJLData type
                // before returning.
                ResStartJobNS.PJLData outputData = new ResStartJobNS.PJLData();
                outputData.DriverJobID = pJLData.DriverJobID;
                outputData.PJLStream = pJLData.PJLStream;

                return outputData;
            }
            catch(Exception ex) {
                // Any failure from creating or tracing the PJL data is converted, logged as fatal
                // and rethrown, as in the other methods.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, this.m_MFPLogInfo);
                throw sdkEx;
            }
        }
    }
}
