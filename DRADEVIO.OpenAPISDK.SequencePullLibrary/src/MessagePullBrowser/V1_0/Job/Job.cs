/*
 * Adapts print-job calls from the sequence-pull layer to a MessagePullBrowser 1.0
 * MainControlManager that is passed in at construction and used for every call. Each method that
 * takes a file type first translates it into the lower library's enum and rejects types it does
 * not map. It also rejects an extra-parameter array longer than three before anything is sent. It
 * then forwards the call, logs the result and copies it into the sequence-pull result types.
 * Exceptions raised inside the try blocks are converted by SDKLibraryExceptionHelper, logged as
 * fatal and rethrown; the validation exceptions are thrown earlier, outside that conversion.
 */
using System.IO;
using IF = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using AppReqExtStartJob = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;
using DevResExtStartJobPrintData = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.PrintData;
using DevResExtStartJobPrintFileTypes = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.PrintFileTypes;
using ResultStatus = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ResultStatusNS.ResultStatus;

using SequencePullResultStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus;
using SequencePullErrorInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo;
using SequenceJobSubType = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Job
{
    /// <summary>
    /// Overrides JobManager's job operations. The m_MFPLogInfo used for all logging here comes from
    /// the base class and is not declared in this file.
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Shared message for every unsupported-file-type exception thrown by the four file-type
        /// switches below.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Set once by the constructor and used by every method. Each call on it sits inside a try
        /// block, so an exception from it is converted before it leaves this class.
        /// </summary>
        private MessagePullBrowser1_0Library.MainControlManager m_Main;

        public Job(MessagePullBrowser1_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Proxy variant: maps the file type, checks the parameter array, then forwards all
        /// arguments unchanged to m_Main.SendToRaw, including the proxy address, port and
        /// credentials.
        /// </summary>
        public override SequencePullResultStatus SendToRaw(string fileName, SequenceJobSubType.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            SequencePullResultStatus stat = new SequencePullResultStatus();
            ResultStatus ret = null;
            // The initial value is only a placeholder; every case that does not throw overwrites
            // it.
            DevResExtStartJobPrintFileTypes type = DevResExtStartJobPrintFileTypes.NoOutput;

            switch (fileType)
            {
                case SequenceJobSubType.PrintFileTypes.NoOutput:
                    type = DevResExtStartJobPrintFileTypes.NoOutput;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCL:
                    type = DevResExtStartJobPrintFileTypes.PCL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCLXL:
                    type = DevResExtStartJobPrintFileTypes.PCLXL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PDF:
                    type = DevResExtStartJobPrintFileTypes.PDF;
                    break;
                case SequenceJobSubType.PrintFileTypes.POSTSCRIPT:
                    type = DevResExtStartJobPrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceJobSubType.PrintFileTypes.TIFF:
                    type = DevResExtStartJobPrintFileTypes.TIFF;
                    break;
                case SequenceJobSubType.PrintFileTypes.JPEG:
                    type = DevResExtStartJobPrintFileTypes.JPEG;
                    break;
                case SequenceJobSubType.PrintFileTypes.XPS:
                    // XPS is sent as the raw value -1 cast to the enum rather than as a named
                    // member, while CreatePJLStream maps XPS to the named XPS member.
                    type = unchecked((DevResExtStartJobPrintFileTypes)(-1));
                    break;
                // Any other value, including an undefined integer cast to the enum, is logged as
                // fatal and raised as not supported before m_Main is called.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            // A null array is allowed and passed on as is. Lengths 0 to 3 pass; a four-element
            // array, for example, is rejected with an out-of-range exception naming
            // anyParameterList.
            if (anyParameterList != null)
            {
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            // From here on, any exception, whether from m_Main or from reading its result, is
            // converted to an SDKLibraryException, logged and rethrown.
            try
            {
                ret = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // Logs the whole result as XML before any of its fields are inspected.
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                stat.ResultStatusInfo = ret.ResultStatusInfo;
                // Only the exact string "1" leads to the DriverJobID being copied into the result;
                // any other value, null included, takes the error branch.
                if (stat.ResultStatusInfo == "1")
                {
                    stat.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + stat.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    stat.ResultStatusInfo = ret.ResultStatusInfo;
                    // The error branch builds a new ErrorInfo from the result's Code and
                    // Description, so the returned status holds its own error object rather than
                    // the lower library's.
                    stat.ErrorInfo = new SequencePullErrorInfo();
                    stat.ErrorInfo.Code = ret.ErrorInfo.Code;
                    stat.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return stat;
            }
            catch (System.Exception ex)
            {
                // The helper turns the caught exception into an SDKLibraryException, so exceptions
                // leaving the try block are always of that type.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// <summary>
        /// Same steps as the proxy overload, but it calls the m_Main.SendToRaw overload that takes
        /// no proxy settings.
        /// </summary>
        public override SequencePullResultStatus SendToRaw(string fileName, SequenceJobSubType.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SequencePullResultStatus stat = new SequencePullResultStatus();
            ResultStatus ret = null;
            DevResExtStartJobPrintFileTypes type = DevResExtStartJobPrintFileTypes.NoOutput;

            switch (fileType)
            {
                case SequenceJobSubType.PrintFileTypes.NoOutput:
                    type = DevResExtStartJobPrintFileTypes.NoOutput;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCL:
                    type = DevResExtStartJobPrintFileTypes.PCL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCLXL:
                    type = DevResExtStartJobPrintFileTypes.PCLXL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PDF:
                    type = DevResExtStartJobPrintFileTypes.PDF;
                    break;
                case SequenceJobSubType.PrintFileTypes.POSTSCRIPT:
                    type = DevResExtStartJobPrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceJobSubType.PrintFileTypes.TIFF:
                    type = DevResExtStartJobPrintFileTypes.TIFF;
                    break;
                case SequenceJobSubType.PrintFileTypes.JPEG:
                    type = DevResExtStartJobPrintFileTypes.JPEG;
                    break;
                case SequenceJobSubType.PrintFileTypes.XPS:
                    // XPS again becomes the raw value -1, exactly as in the proxy overload.
                    type = unchecked((DevResExtStartJobPrintFileTypes)(-1));
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            // Same limit as above: null or at most three entries.
            if (anyParameterList != null)
            {
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            try
            {
                ret = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                stat.ResultStatusInfo = ret.ResultStatusInfo;
                // As above, "1" is the only value that yields a DriverJobID; anything else copies
                // the error code and description.
                if (stat.ResultStatusInfo == "1")
                {
                    stat.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + stat.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    stat.ResultStatusInfo = ret.ResultStatusInfo;
                    stat.ErrorInfo = new SequencePullErrorInfo();
                    stat.ErrorInfo.Code = ret.ErrorInfo.Code;
                    stat.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return stat;
            }
            catch (System.Exception ex)
            {
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// <summary>
        /// Minimal variant: no file-type mapping and no parameter check, and only the stream and
        /// port go to m_Main. On status "1" no DriverJobID is copied, so a successful result
        /// carries just ResultStatusInfo.
        /// </summary>
        public override SequencePullResultStatus SendToRaw(Stream fileStream, int port)
        {
            SequencePullResultStatus stat = new SequencePullResultStatus();
            ResultStatus ret = null;
            try
            {
                ret = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);

                stat.ResultStatusInfo = ret.ResultStatusInfo;
                if (stat.ResultStatusInfo == "1")
                {
                    //Nothing.
                }
                else
                {
                    stat.ResultStatusInfo = ret.ResultStatusInfo;
                    stat.ErrorInfo = new SequencePullErrorInfo();
                    stat.ErrorInfo.Code = ret.ErrorInfo.Code;
                    stat.ErrorInfo.Description = ret.ErrorInfo.Description;
                }
                return stat;
            }
            catch (System.Exception ex)
            {
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// <summary>
        /// Returns the print data that the lower library builds for the file instead of sending it.
        /// It accepts a narrower set of types than SendToRaw.
        /// </summary>
        public override SequenceJobSubType.PrintData GetPrintDataStream(string fileName, SequenceJobSubType.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SequenceJobSubType.PrintData jobret = null;
            DevResExtStartJobPrintFileTypes type = DevResExtStartJobPrintFileTypes.NoOutput;
            DevResExtStartJobPrintData ret = null;

            // Only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are mapped here; NoOutput, JPEG and XPS
            // fall to the default and are rejected as not supported.
            switch (fileType)
            {
                case SequenceJobSubType.PrintFileTypes.PCL:
                    type = DevResExtStartJobPrintFileTypes.PCL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCLXL:
                    type = DevResExtStartJobPrintFileTypes.PCLXL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PDF:
                    type = DevResExtStartJobPrintFileTypes.PDF;
                    break;
                case SequenceJobSubType.PrintFileTypes.POSTSCRIPT:
                    type = DevResExtStartJobPrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceJobSubType.PrintFileTypes.TIFF:
                    type = DevResExtStartJobPrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            if (anyParameterList != null)
            {
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            try
            {
                // fileName, the mapped type, both streams, AppNode and the parameter array are
                // passed through unchanged.
                ret = m_Main.GetPrintDataStream(fileName, type, fileStream, PJL, AppNode, anyParameterList);
                // A null result from m_Main is returned as null rather than as an empty PrintData,
                // so callers must check for it.
                if (ret != null)
                {
                    jobret = new SequenceJobSubType.PrintData();
                    jobret.DriverJobID = ret.DriverJobID;
                    // The stream object is handed over as is; this method neither reads nor
                    // disposes it.
                    jobret.PrintStream = ret.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + jobret.DriverJobID, m_MFPLogInfo);
                }
                return jobret;

            }
            catch (System.Exception ex)
            {
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// <summary>
        /// Produces a PJL stream and DriverJobID and takes no file stream. NoOutput is the only
        /// SendToRaw type it rejects, and here XPS maps to the named XPS member.
        /// </summary>
        public override SequenceJobSubType.PJLData CreatePJLStream(string fileName, SequenceJobSubType.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            DevResExtStartJobPrintFileTypes type = DevResExtStartJobPrintFileTypes.NoOutput;
            switch (fileType)
            {
                case SequenceJobSubType.PrintFileTypes.PCL:
                    type = DevResExtStartJobPrintFileTypes.PCL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PCLXL:
                    type = DevResExtStartJobPrintFileTypes.PCLXL;
                    break;
                case SequenceJobSubType.PrintFileTypes.PDF:
                    type = DevResExtStartJobPrintFileTypes.PDF;
                    break;
                case SequenceJobSubType.PrintFileTypes.POSTSCRIPT:
                    type = DevResExtStartJobPrintFileTypes.POSTSCRIPT;
                    break;
                case SequenceJobSubType.PrintFileTypes.TIFF:
                    type = DevResExtStartJobPrintFileTypes.TIFF;
                    break;
                case SequenceJobSubType.PrintFileTypes.JPEG:
                    type = DevResExtStartJobPrintFileTypes.JPEG;
                    break;
                case SequenceJobSubType.PrintFileTypes.XPS:
                    type = DevResExtStartJobPrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            if (anyParameterList != null)
            {
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }
            try
            {
                // DriverJobID and the PJL stream's Length are logged before anything is copied. A
                // stream that does not support Length therefore throws here, and the catch block
                // converts that exception.
                MessagePullBrowser1_0Library.IF.DevResExtStartJobNS.PJLData ret = m_Main.CreatePJLStream(fileName, type, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + ret.PJLStream.Length.ToString(), m_MFPLogInfo);
                // Copies the two fields into the sequence-pull PJLData; the stream reference is
                // shared with the lower library's result, not duplicated.
                SequenceJobSubType.PJLData newret = new SequenceJobSubType.PJLData();
                newret.DriverJobID = ret.DriverJobID;
                newret.PJLStream = ret.PJLStream;
                return newret;
            }
            catch (System.Exception ex)
            {
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

    }
}
