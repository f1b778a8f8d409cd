/*
 * Adapts SDK print-job calls to the 2.5 message-pull device library held in m_Main. Each overload
 * first translates the SDK PrintFileTypes value into the device library's enum and rejects
 * parameter lists longer than three entries. It then forwards the call and copies the device
 * result into SDK result types. Validation failures are logged as fatal and thrown before any
 * device call is made. Exceptions raised during or after the device call are converted by
 * SDKLibraryExceptionHelper, logged as fatal with m_MFPLogInfo, and rethrown.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using System;
using System.IO;
using DevIF = DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Job
{
    /// <summary>
    /// Implements the JobManager entry points by delegating every device exchange to the injected
    /// manager rather than communicating directly.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// Shared by the default branch of every file-type switch, so all rejected types produce
        /// the same message.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Assigned only in the constructor, and the only state this class holds. A null manager
        /// would fail inside the try blocks and leave through the same conversion path as any
        /// device error.
        /// </summary>
        private MessagePull2_5Library.MainControlManager m_Main;

        public Job(MessagePull2_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }
        /// <summary>
        /// Returns a ResultStatus that always carries ResultStatusInfo. It carries DriverJobID when
        /// the device reports "1", and ErrorInfo in every other case.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            ResultStatus ret = new ResultStatus();
            DevIF.ResultStatusNS.ResultStatus status = null;
            // The initial NoOutput value only satisfies definite assignment. Each case that does
            // not throw overwrites it.
            DevIF.DevResExtStartJobNS.PrintFileTypes fileTypeIn =
                DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                // Not supported
                case PrintFileTypes.XPS:
                    // XPS is not rejected here. It is forwarded as the numeric value -1 cast to
                    // the device enum, so the device library decides what happens. CreatePJLStream
                    // instead maps XPS to a named device value.
                    fileTypeIn = (DevIF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                // Reached by any value outside the listed cases, such as an integer cast to
                // PrintFileTypes. The method throws before the parameter check runs and before the
                // device is contacted.
                default:
                    SDKLibraryNotSupportedException e =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
            }

            // A null list, an empty list, or a list of up to three entries passes. A list of four
            // or more entries is rejected with the parameter's name.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

            // Any exception raised in this block, including one from reading members of status, is
            // converted by the catch below. The validation exceptions above are thrown outside it
            // and reach the caller unchanged.
            try
            {
                // Communicate with MFP
                status = m_Main.SendToRaw(fileName, fileTypeIn, fileStream, PJL, AppNode,
                    port, anyParameterList);

                // Output the content to the log
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                // Only the exact string "1" is treated as success. Any other value, including
                // null, takes the error branch.
                ret.ResultStatusInfo = status.ResultStatusInfo;

                if (ret.ResultStatusInfo == "1")
                {

                    // The job ID is copied only on success, so failed results leave DriverJobID at
                    // the ResultStatus default.
                    ret.DriverJobID = status.DriverJobID;

                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);

                }
                else
                {
                    // This repeats the assignment already made above. The error code and
                    // description are copied into a new SDK ErrorInfo, so callers never receive
                    // device-library types.
                    ret.ResultStatusInfo = status.ResultStatusInfo;
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = status.ErrorInfo.Code;
                    ret.ErrorInfo.Description = status.ErrorInfo.Description;
                }

                return ret;
            }
            catch (Exception _e)
            {
                // The converted exception is thrown as a new object. Callers therefore see an
                // SDKLibraryException, never the raw device or I/O exception.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(_e);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// Performs the same mapping, validation and result copying as the first overload. The four
        /// proxy settings are passed unchanged to m_Main and are not checked here.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            ResultStatus ret = new ResultStatus();
            DevIF.ResultStatusNS.ResultStatus status = null;
            DevIF.DevResExtStartJobNS.PrintFileTypes fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // Not supported
                case PrintFileTypes.XPS:
                    fileTypeIn = (DevIF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

            try
            {
                //MFPと通信
                status = m_Main.SendToRaw(fileName, fileTypeIn, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                //ログに内容を出力
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                // Success handling matches the first overload: DriverJobID is taken only for "1",
                // and every other value copies the error details.
                ret.ResultStatusInfo = status.ResultStatusInfo;

                if (ret.ResultStatusInfo == "1")
                {

                    ret.DriverJobID = status.DriverJobID;

                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);

                }
                else
                {
                    ret.ResultStatusInfo = status.ResultStatusInfo;
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = status.ErrorInfo.Code;
                    ret.ErrorInfo.Description = status.ErrorInfo.Description;
                }

                return ret;
            }
            catch (Exception _e)
            {
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(_e);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// This overload does no file-type mapping and no parameter-list check. The stream and port
        /// go straight to the device, so only the device call can fail.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus ret = new ResultStatus();
            DevIF.ResultStatusNS.ResultStatus status = null;

            try
            {
                status = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);

                ret.ResultStatusInfo = status.ResultStatusInfo;

                // The success branch copies nothing extra, because this device result is not read
                // for a job ID. On success the returned status holds only ResultStatusInfo.
                if (ret.ResultStatusInfo == "1")
                {
                }
                else
                {
                    ret.ResultStatusInfo = status.ResultStatusInfo;
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = status.ErrorInfo.Code;
                    ret.ErrorInfo.Description = status.ErrorInfo.Description;
                }

                return ret;
            }
            catch (Exception _e)
            {
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(_e);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// Accepts a narrower set of types than SendToRaw: NoOutput, JPEG and XPS all fall to the
        /// default branch and throw. The method returns null when the device returns no print data.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            PrintData printData = null;
            DevIF.DevResExtStartJobNS.PrintFileTypes fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Stays null unless the device call returns data, and that null decides whether any
            // PrintData is built.
            DevIF.DevResExtStartJobNS.PrintData devPrintData = null;

            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                    throw e;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

            try
            {
                //MFPと通信
                devPrintData = m_Main.GetPrintDataStream(fileName, fileTypeIn, fileStream, PJL, AppNode, anyParameterList);

                // When the device returns null, this method returns null without logging a job ID,
                // so callers must check the result before using PrintStream.
                if (devPrintData != null)
                {
                    printData = new PrintData();
                    printData.DriverJobID = devPrintData.DriverJobID;
                    // The device stream reference is handed over as it is. This method neither
                    // reads, rewinds nor disposes it, so the caller owns it.
                    printData.PrintStream = devPrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }

                return printData;
            }
            catch (Exception _e)
            {
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(_e);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// Accepts JPEG and XPS, unlike GetPrintDataStream, and maps XPS to a named device value.
        /// Only NoOutput and unlisted values throw.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // As in the other methods, this default only satisfies definite assignment, because
            // every case that does not throw overwrites it.
            DevIF.DevResExtStartJobNS.PrintFileTypes fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    fileTypeIn = DevIF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException n = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(n.Message, m_MFPLogInfo);
                    throw n;
            }

            // Uses the same three-entry limit as the other overloads, so a four-element list fails
            // before the device is contacted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

            try
            {
                // The device result is used without a null check. A null result makes the trace
                // below throw, and that exception is converted by the catch.
                DevIF.DevResExtStartJobNS.PJLData devRet =
                   m_Main.CreatePJLStream(fileName, fileTypeIn, PJL, AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + devRet.DriverJobID, m_MFPLogInfo);
                // Reading Length requires a stream that reports its size. A stream that does not
                // support Length throws here, inside the try, and surfaces as an
                // SDKLibraryException.
                SDKTrace.Trace("PJL Size=" + devRet.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The result is copied into the SDK PJLData type, and the device PJL stream is
                // passed by reference rather than duplicated.
                PJLData ret = new PJLData();
                ret.DriverJobID = devRet.DriverJobID;
                ret.PJLStream = devRet.PJLStream;

                return ret;
            }
            catch (Exception _e)
            {
                // Uses the same conversion as the other methods, so every failure after validation
                // reaches callers as an SDKLibraryException that has already been logged as fatal.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(_e);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }
    }
}
