/*
 * Adapts print-job requests from this SDK's own types to the version 4.12 message-pull backend and
 * converts the backend's answers back. Each public method first maps the SDK PrintFileTypes value
 * to the backend enum and checks that anyParameterList has no more than three entries. It then
 * forwards the call to the MainControlManager passed to the constructor and copies the result
 * field by field into an SDK-side ResultStatus, PrintData or PJLData. Exceptions raised during the
 * backend call are turned into SDKLibraryException by SDKLibraryExceptionHelper and logged as
 * fatal before being rethrown, while validation failures are thrown directly without that
 * conversion.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Job
{
    /// <summary>
    /// Concrete JobManager whose methods hold no state between calls apart from the backend manager
    /// reference, so each call is independent.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// Message shared by the not-supported exception thrown from every file-type switch in this
        /// class.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Backend manager that receives every delegated call; it is assigned only in the
        /// constructor and never replaced.
        /// </summary>
        private MessagePull4_12Library.MainControlManager
            m_Main;

        /// <summary>
        /// The manager is stored as given; nothing here checks it for null, so a null argument only
        /// surfaces when a method calls through it.
        /// </summary>
        public Job( MessagePull4_12Library.MainControlManager main)
        {
            m_Main = main;
        }


        #region JobManager メンバ

        /// <summary>
        /// Sends a print file to the device in raw form through the backend and returns a status in
        /// SDK types, carrying DriverJobID on success or ErrorInfo on failure.
        /// </summary>
        public override ResultStatus SendToRaw(
                                    string fileName,
                                    PrintFileTypes fileType,
                                    Stream fileStream,
                                    System.IO.Stream PJL,
                                    string AppNode,
                                    int port,
                                    int[] anyParameterList)
        {
            ResultStatus st = new ResultStatus();
            MessagePull4_12Library.IF.ResultStatusNS.ResultStatus backedSt = null;
            // NoOutput is only an initial value; every switch branch that does not throw
            // overwrites it.
            MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes backedFileType
                    = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Most members map to the backend member of the same name, but POSTSCRIPT maps to the
            // backend's PST member.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PST;
                    break;
                case PrintFileTypes.TIFF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is passed as the enum value -1 cast to the backend type, not as a named
                    // member, unlike CreatePJLStream, which uses the backend's named XPS member.
                    backedFileType = (MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                // Any SDK value not listed here, including an undefined enum value cast from an
                // integer, is rejected before the parameter list is checked or the backend is
                // called.
                default:
                    SDKLibraryNotSupportedException ex1 = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex1.Message, m_MFPLogInfo);
                    throw ex1;
            }

            // A null list is allowed and passed through; lengths 0 to 3 pass, while a length of 4
            // gives 3 < 4 and throws. Because the file type is checked first, a call that fails
            // both checks reports the file-type error.
            if (anyParameterList != null && 3 < anyParameterList.Length)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Only the backend call and result copying sit inside this try, so the validation
            // exceptions above reach the caller unconverted.
            try
            {
                backedSt = m_Main.SendToRaw(
                    fileName,
                    backedFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList);

                // Logs the full backend status as XML before anything is copied from it.
                SDKTrace.Trace(backedSt.XmlSerialize(), m_MFPLogInfo);

                st.ResultStatusInfo = backedSt.ResultStatusInfo;
                // Only the exact string "1" counts as success here; any other value, null
                // included, takes the error branch.
                if (st.ResultStatusInfo == "1")
                {
                    st.DriverJobID = backedSt.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + st.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // On failure a new ErrorInfo is built from the backend's code and description,
                    // so the returned status has DriverJobID unset and ErrorInfo filled.
                    st.ResultStatusInfo = backedSt.ResultStatusInfo;
                    st.ErrorInfo = new ErrorInfo();
                    st.ErrorInfo.Code = backedSt.ErrorInfo.Code;
                    st.ErrorInfo.Description = backedSt.ErrorInfo.Description;
                }

                return st;
            }
            catch (Exception exc)
            {
                // Any exception from the backend call or the copying, whatever its type, is
                // converted to an SDKLibraryException, logged as fatal and rethrown in place of
                // the original.
                SDKLibraryException scl = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(scl.Message, m_MFPLogInfo);
                throw scl;
            }

        }

        /// <summary>
        /// Same mapping, validation and result copying as the overload above; the four proxy values
        /// are only forwarded to the backend and are not checked or used in this class.
        /// </summary>
        public override ResultStatus SendToRaw(
                                    string fileName,
                                    PrintFileTypes fileType,
                                    Stream fileStream,
                                    System.IO.Stream PJL,
                                    string AppNode,
                                    int port,
                                    int[] anyParameterList,
                                    string proxyAddress,
                                    int proxyPort,
                                    string proxyUserName,
                                    string proxyPassword)
        {
            ResultStatus st = new ResultStatus();
            MessagePull4_12Library.IF.ResultStatusNS.ResultStatus backedSt = null;
            MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes backedFileType
                    = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PST;
                    break;
                case PrintFileTypes.TIFF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // Same -1 cast for XPS as in the first overload.
                    backedFileType = (MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException ex1 = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex1.Message, m_MFPLogInfo);
                    throw ex1;
            }

            // Same limit of three entries: null passes, a length of 4 or more throws before the
            // backend is called.
            if (anyParameterList != null && 3 < anyParameterList.Length)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                backedSt = m_Main.SendToRaw(
                    fileName,
                    backedFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList,
                    proxyAddress,
                    proxyPort,
                    proxyUserName,
                    proxyPassword);

                SDKTrace.Trace(backedSt.XmlSerialize(), m_MFPLogInfo);

                st.ResultStatusInfo = backedSt.ResultStatusInfo;
                // As in the first overload, any value other than "1" is treated as failure and
                // produces ErrorInfo.
                if (st.ResultStatusInfo == "1")
                {
                    st.DriverJobID = backedSt.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + st.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    st.ResultStatusInfo = backedSt.ResultStatusInfo;
                    st.ErrorInfo = new ErrorInfo();
                    st.ErrorInfo.Code = backedSt.ErrorInfo.Code;
                    st.ErrorInfo.Description = backedSt.ErrorInfo.Description;
                }

                return st;
            }
            catch (Exception exc)
            {
                SDKLibraryException scl = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(scl.Message, m_MFPLogInfo);
                throw scl;
            }
        }

        /// <summary>
        /// Sends an already prepared stream to a port, with no file type or parameter list, so
        /// there is nothing to map or validate before the backend call.
        /// </summary>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            ResultStatus st = new ResultStatus();
            MessagePull4_12Library.IF.ResultStatusNS.ResultStatus backedSt = null;

            try
            {
                backedSt = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(backedSt.XmlSerialize(), m_MFPLogInfo);

                st.ResultStatusInfo = backedSt.ResultStatusInfo;
                // On success nothing beyond ResultStatusInfo is copied; unlike the other SendToRaw
                // overloads, no DriverJobID is set or traced.
                if (st.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // Failure handling matches the other overloads: a new ErrorInfo gets the
                    // backend's code and description.
                    st.ResultStatusInfo = backedSt.ResultStatusInfo;
                    st.ErrorInfo = new ErrorInfo();
                    st.ErrorInfo.Code = backedSt.ErrorInfo.Code;
                    st.ErrorInfo.Description = backedSt.ErrorInfo.Description;
                }

                return st;
            }
            catch (Exception exc)
            {
                SDKLibraryException scl = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(scl.Message, m_MFPLogInfo);
                throw scl;
            }
        }


        /// <summary>
        /// Asks the backend to build the print data for a file and returns it as an SDK PrintData
        /// holding the driver job ID and the resulting stream, or null.
        /// </summary>
        public override PrintData GetPrintDataStream(
                                            string fileName,
                                            PrintFileTypes fileType,
                                            Stream fileStream,
                                            Stream PJL,
                                            string AppNode,
                                            int[] anyParameterList)
        {
            PrintData backedPrintData = null;
            MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes backedFileType
                    = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            MessagePull4_12Library.IF.DevResExtStartJobNS.PrintData printData = null;

            // Accepts fewer types than SendToRaw: NoOutput, JPEG and XPS have no case here and
            // fall to the not-supported exception.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PST;
                    break;
                case PrintFileTypes.TIFF:
                    backedFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex1 = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex1.Message, m_MFPLogInfo);
                    throw ex1;
            }

            // Same three-entry limit as SendToRaw; a null list is passed through unchanged.
            if (anyParameterList != null && 3 < anyParameterList.Length)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {

                printData = m_Main.GetPrintDataStream(
                        fileName,
                        backedFileType,
                        fileStream,
                        PJL,
                        AppNode,
                        anyParameterList);

                // A null result from the backend is not an error here; the method then returns
                // null, and no trace is written.
                if (printData != null)
                {
                    backedPrintData = new PrintData();
                    backedPrintData.DriverJobID = printData.DriverJobID;
                    // Assigns the same stream object the backend returned rather than copying its
                    // contents.
                    backedPrintData.PrintStream = printData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + backedPrintData.DriverJobID, m_MFPLogInfo);
                }

                return backedPrintData;
            }
            catch (Exception exc)
            {
                SDKLibraryException scl = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(scl.Message, m_MFPLogInfo);
                throw scl;
            }
        }


        /// <summary>
        /// Asks the backend to create a PJL stream for a file and returns it with the driver job ID
        /// in an SDK PJLData.
        /// </summary>
        public override PJLData CreatePJLStream(
                                            string fileName,
                                            PrintFileTypes fileType,
                                            Stream PJL,
                                            string AppNode,
                                            int[] anyParameterList)
        {
            MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes serverMultipartCommonInfoPrintFileType
                    = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Accepts every type in the SendToRaw switches except NoOutput, and maps XPS to the
            // backend's named XPS member.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PST;
                    break;
                case PrintFileTypes.TIFF:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    serverMultipartCommonInfoPrintFileType = MessagePull4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException ex1 = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex1.Message, m_MFPLogInfo);
                    throw ex1;
            }

            // Same three-entry limit, checked after the file type.
            if (anyParameterList != null && 3 < anyParameterList.Length)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                MessagePull4_12Library.IF.DevResExtStartJobNS.PJLData backedParam = m_Main.CreatePJLStream(
                    fileName, serverMultipartCommonInfoPrintFileType, PJL, AppNode, anyParameterList);

                // Both values are logged before the result is copied, so reading PJLStream.Length
                // depends on the returned stream reporting its length; a failure there passes
                // through the conversion in the catch below.
                SDKTrace.Trace("DriverJobID=" + backedParam.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + backedParam.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The result is copied into a new SDK-side object; PJLStream refers to the same
                // stream object the backend returned.
                PJLData param = new PJLData();
                param.DriverJobID = backedParam.DriverJobID;
                param.PJLStream = backedParam.PJLStream;

                return param;
            }
            catch (Exception exc)
            {
                // As in the other methods, any failure during the backend call, tracing or copying
                // is rethrown as the converted SDKLibraryException after a fatal log entry.
                SDKLibraryException scl = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(scl.Message, m_MFPLogInfo);
                throw scl;
            }
        }

        #endregion
    }
}
