/*
 * Adapts job requests from the sequence-pull API to the message-pull 4.5 library's
 * MainControlManager. Each method first translates the caller's PrintFileTypes value into the
 * library's extended start-job enum, rejecting unsupported types and parameter lists longer than
 * three. It then forwards the call to m_Main and copies the library's result into this library's
 * ResultStatus, PrintData or PJLData types. Failures raised after validation are converted through
 * SDKLibraryExceptionHelper, logged as fatal and rethrown. Every public method dereferences
 * m_Main, so the constructor's argument must be usable before any call.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library;
using ExtStartJobNS = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Job
{
    /// <summary>
    /// Every trace call passes m_MFPLogInfo, which is not declared in this class and so comes from
    /// the JobManager hierarchy.
    /// </summary>
    internal class Job : JobManager
    {
        #region Fields

        /// <summary>
        /// Shared message for the default branch of all four file-type switches, so each rejected
        /// type reports the same text.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Set only by the constructor and never reassigned. Every call in this class is delegated
        /// to this instance.
        /// </summary>
        private MessagePull4_5Library.MainControlManager m_Main;

        #endregion

        #region Constructor

        /// <summary>
        /// No null check is made here. A null manager surfaces later as a NullReferenceException
        /// inside a try block, which the catch then converts.
        /// </summary>
        public Job(MessagePull4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Variadic overload without proxy settings. It validates locally, forwards to
        /// m_Main.SendToRaw and maps the returned status.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream,
            System.IO.Stream PJL, string AppNode, int port, params int[] anyParameterList)
        {
            ResultStatus resStat = new ResultStatus();
            MessagePull4_5Library.IF.ResultStatusNS.ResultStatus tmpStat = null;

            // The initial value is never used: every listed case overwrites it, and the default
            // branch throws.
            ExtStartJobNS.PrintFileTypes type =
                new ExtStartJobNS.PrintFileTypes();
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = ExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    type = ExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = ExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = ExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = ExtStartJobNS.PrintFileTypes.PS;
                    break;
                case PrintFileTypes.TIFF:
                    type = ExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    type = ExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // XPS is forwarded as the library's Unknown type here, whereas CreatePJLStream
                // maps XPS to the library's XPS value.
                case PrintFileTypes.XPS:
                    type = ExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                // Any other value, including an integer cast to an undefined enum member, is
                // rejected before the library is contacted.
                default:
                    SDKLibraryNotSupportedException errEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                    throw errEx;
            }

            // Null and lists of zero to three entries pass. Four or more throw here, outside the
            // try, so the caller receives this exception directly rather than a helper-converted
            // one.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException errEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }

            try
            {
                //
                // Send to Raw.
                //
                tmpStat = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList);
                // The full XML form of the library result is traced before any field is mapped, so
                // failing calls are logged too.
                SDKTrace.Trace(tmpStat.XmlSerialize(), m_MFPLogInfo);

                resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                // The string "1" is the only success value. Then only the DriverJobID is carried
                // over; any other value, for example "0", takes the else branch.
                if (resStat.ResultStatusInfo == "1")
                {
                    resStat.DriverJobID = tmpStat.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resStat.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                    resStat.ErrorInfo = new ErrorInfo();
                    // This assumes the library fills ErrorInfo on failure. A null ErrorInfo raises
                    // NullReferenceException, which the catch below converts like any other
                    // failure.
                    resStat.ErrorInfo.Code = tmpStat.ErrorInfo.Code;
                    resStat.ErrorInfo.Description = tmpStat.ErrorInfo.Description;
                }

                return resStat;
            }
            catch (Exception e)
            {
                // Any exception from the forwarded call, the tracing or the mapping is turned into
                // an SDKLibraryException, logged as fatal and thrown in place of the original.
                SDKLibraryException errEx =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }
        }

        /// <summary>
        /// Same checks and mapping as the variadic overload. The four proxy values are passed
        /// through to the library unchanged and are not inspected here.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream,
            System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            ResultStatus resStat = new ResultStatus();
            MessagePull4_5Library.IF.ResultStatusNS.ResultStatus tmpStat = null;

            ExtStartJobNS.PrintFileTypes type =
                new ExtStartJobNS.PrintFileTypes();
            // This switch is identical to the one in the variadic overload, XPS-to-Unknown mapping
            // included, so both overloads accept the same eight types.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = ExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    type = ExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = ExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = ExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = ExtStartJobNS.PrintFileTypes.PS;
                    break;
                case PrintFileTypes.TIFF:
                    type = ExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    type = ExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    type = ExtStartJobNS.PrintFileTypes.Unknown;
                    break;
                default:
                    SDKLibraryNotSupportedException errEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                    throw errEx;
            }

            // Here anyParameterList is not declared params, so callers must pass an array or null
            // explicitly; the same limit of three applies.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException errEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }

            try
            {
                //
                // Send to Raw.
                //
                tmpStat = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The library status is traced as XML before mapping, as in the other overloads.
                SDKTrace.Trace(tmpStat.XmlSerialize(), m_MFPLogInfo);

                resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                // A success result copies the DriverJobID. A failure result copies the error code
                // and description into a fresh ErrorInfo.
                if (resStat.ResultStatusInfo == "1")
                {
                    resStat.DriverJobID = tmpStat.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resStat.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                    resStat.ErrorInfo = new ErrorInfo();
                    resStat.ErrorInfo.Code = tmpStat.ErrorInfo.Code;
                    resStat.ErrorInfo.Description = tmpStat.ErrorInfo.Description;
                }

                return resStat;
            }
            catch (Exception e)
            {
                SDKLibraryException errEx =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }
        }

        /// <summary>
        /// Minimal overload: it has no file type and no parameter list, so no local validation
        /// happens before forwarding. Only the status, or on failure the error details, is
        /// returned.
        /// </summary>
        public override ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            ResultStatus resStat = new ResultStatus();
            MessagePull4_5Library.IF.ResultStatusNS.ResultStatus tmpStat = null;
            try
            {
                //
                // Send to Raw.
                //
                tmpStat = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(tmpStat.XmlSerialize(), m_MFPLogInfo);

                resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                // The success branch is empty, so a successful result carries only
                // ResultStatusInfo and leaves DriverJobID unset.
                if (resStat.ResultStatusInfo == "1")
                {
                }
                else
                {
                    resStat.ResultStatusInfo = tmpStat.ResultStatusInfo;
                    resStat.ErrorInfo = new ErrorInfo();
                    // As in the other overloads, a failure status whose ErrorInfo is null ends in
                    // the catch below.
                    resStat.ErrorInfo.Code = tmpStat.ErrorInfo.Code;
                    resStat.ErrorInfo.Description = tmpStat.ErrorInfo.Description;
                }

                return resStat;
            }
            catch (Exception e)
            {
                SDKLibraryException errEx =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }
        }

        /// <summary>
        /// Returns print data from the library without sending it. Only five types are accepted:
        /// NoOutput, JPEG and XPS all fall to the default branch and throw.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream,
            System.IO.Stream PJL, string AppNode, params int[] anyParameterList)
        {
            // This stays null when the library returns null, so the caller gets a null result
            // rather than an exception.
            PrintData resStat = null;
            ExtStartJobNS.PrintFileTypes type =
                new ExtStartJobNS.PrintFileTypes();
            ExtStartJobNS.PrintData tmpData = null;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = ExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = ExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = ExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = ExtStartJobNS.PrintFileTypes.PS;
                    break;
                case PrintFileTypes.TIFF:
                    type = ExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException errEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                    throw errEx;
            }

            // The same limit of three extra parameters applies, checked outside the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException errEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }

            try
            {
                //
                // Get PrintData.
                //
                tmpData = m_Main.GetPrintDataStream(fileName, type, fileStream, PJL, AppNode, anyParameterList);
                // The DriverJobID is traced only when data came back, which gives no trace line
                // for a null result.
                if (tmpData != null)
                {
                    resStat = new PrintData();
                    resStat.DriverJobID = tmpData.DriverJobID;
                    // Assigns the library object's PrintStream directly to the result.
                    resStat.PrintStream = tmpData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + resStat.DriverJobID, m_MFPLogInfo);
                }
                return resStat;
            }
            catch (Exception e)
            {
                SDKLibraryException errEx =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }
        }

        /// <summary>
        /// Builds a PJL stream through the library. It accepts seven types: XPS maps to the
        /// library's own XPS value, and NoOutput is rejected.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, System.IO.Stream PJL,
            string AppNode, params int[] anyParameterList)
        {
            ExtStartJobNS.PrintFileTypes type =
                new ExtStartJobNS.PrintFileTypes();
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = ExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    type = ExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    type = ExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    type = ExtStartJobNS.PrintFileTypes.PS;
                    break;
                case PrintFileTypes.TIFF:
                    type = ExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    type = ExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    type = ExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException errEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                    throw errEx;
            }

            // Validated after the type switch, so an unsupported type is reported before an
            // oversized parameter list.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException errEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }

            try
            {
                //
                // Create PJL stream.
                //
                MessagePull4_5Library.IF.DevResExtStartJobNS.PJLData tmpPJL = m_Main.CreatePJLStream(fileName, type, PJL, AppNode, anyParameterList);
                // No null check is made on tmpPJL. A null result, or a null PJLStream on the next
                // line, throws inside the try and is converted by the catch.
                SDKTrace.Trace("DriverJobID=" + tmpPJL.DriverJobID, m_MFPLogInfo);
                // Stream.Length throws NotSupportedException on a non-seekable stream. That would
                // also end in the catch below, even though the PJL was created.
                SDKTrace.Trace("PJL Size=" + tmpPJL.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The result object is built only after both traces succeed, copying the job ID
                // and the stream reference.
                PJLData resPJL = new PJLData();
                resPJL.DriverJobID = tmpPJL.DriverJobID;
                resPJL.PJLStream = tmpPJL.PJLStream;
                return resPJL;
            }
            catch (Exception e)
            {
                // Conversion, fatal logging and rethrow follow the same pattern as the other three
                // methods.
                SDKLibraryException errEx =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(errEx.Message, m_MFPLogInfo);
                throw errEx;
            }
        }

        #endregion
    }
}
