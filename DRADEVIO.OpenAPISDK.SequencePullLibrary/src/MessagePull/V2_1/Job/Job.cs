/*
 * Adapts print-job requests from this library's job interface onto a MessagePull 2.1
 * MainControlManager and converts the replies back into this library's result types. Each method
 * first checks its arguments: it maps the caller's PrintFileTypes onto the 2.1 enum and rejects an
 * anyParameterList longer than three entries. It then makes a single call on the shared m_Main
 * instance, traces the outcome through SDKTrace with the m_MFPLogInfo context, and copies the
 * relevant fields into a new result object. Any exception raised during that call or the copying
 * is turned into an SDKLibraryException before it is rethrown.
 */
using System;
using System.IO;
using System.Diagnostics;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DevResIF = DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Job
{
    /// <summary>
    /// Concrete JobManager for the 2.1 message-pull protocol. It holds no state of its own beyond
    /// the MainControlManager that it forwards every request to.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// Message shared by every file-type switch below when the caller passes a type that method
        /// cannot forward.
        /// </summary>
        const String NOT_SUPPORTED_FILETYPE = @"Specified fileType is not supported.";

        /// <summary>
        /// Receives every forwarded call. It is set once by the constructor and shared by all
        /// methods, so they all talk to the same 2.1 control instance.
        /// </summary>
        private MessagePull2_1Library.MainControlManager m_Main;

        #region Constructor
        public Job(MessagePull2_1Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion Constructor

        /// <summary>
        /// Sends a print file over a raw connection and reports success or failure as a
        /// ResultStatus. On success the result carries a DriverJobID; on failure it carries an
        /// ErrorInfo.
        /// </summary>
        public override ResultStatus SendToRaw(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList)
        {
            ResultStatus info = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.ResultStatusNS.ResultStatus ret = null;

            // NoOutput is only a starting value. Every case of the switch either overwrites it or
            // throws, so it never reaches m_Main unchanged except when NoOutput was requested.
            DevResIF.PrintFileTypes typefile = DevResIF.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    typefile = DevResIF.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    typefile = DevResIF.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    typefile = DevResIF.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    typefile = DevResIF.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    typefile = DevResIF.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    typefile = DevResIF.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    typefile = DevResIF.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // XPS has no named counterpart used here. It is passed on as the raw enum
                    // value -1, which m_Main receives as an unnamed member.
                    typefile = (DevResIF.PrintFileTypes)(-1);
                    break;
                // Any value not listed above, such as an int cast to PrintFileTypes, is logged as
                // fatal and raised as not supported before anything is sent.
                default:
                    {
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                        throw ex;
                    }
            }

            // A null list is allowed, and so is a list of length 0 to 3. For example, {1, 2, 3}
            // passes, while {1, 2, 3, 4} has Length 4 > 3 and throws. This check sits outside the
            // try block, so the exception reaches the caller as is instead of going through
            // SDKLibraryExceptionHelper.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }


            // Everything from here on, including reading fields of the reply, runs inside this
            // try. A failure at any of these steps ends in the catch below.
            try
            {
                ret = m_Main.SendToRaw(fileName, typefile, fileStream, PJL, AppNode, port, anyParameterList);
                // Logs the full reply in XML form before any field is read from it, so the raw
                // response is traced even when copying it fails.
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);
                info.ResultStatusInfo = ret.ResultStatusInfo;
                // The string "1" is the only status treated as success. Any other value, including
                // null, takes the error branch.
                if (info.ResultStatusInfo == "1")
                {
                    info.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + info.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // Copies the error code and description into a fresh ErrorInfo, because the
                    // result has to hold this library's ErrorInfo type and not the 2.1 one.
                    info.ResultStatusInfo = ret.ResultStatusInfo;
                    info.ErrorInfo = new ErrorInfo();
                    info.ErrorInfo.Code = ret.ErrorInfo.Code;
                    info.ErrorInfo.Description = ret.ErrorInfo.Description;

                }

                return info;
            }
            catch (Exception ex)
            {
                // Converts whatever was thrown into an SDKLibraryException, logs its message as
                // fatal, and throws that converted exception instead of the original.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// Same flow as the overload above. The only difference is that the proxy address, port,
        /// user name and password are passed through unchanged to m_Main.
        /// </summary>
        public override ResultStatus SendToRaw(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList, String proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            ResultStatus info = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.ResultStatusNS.ResultStatus ret = null;

            DevResIF.PrintFileTypes typefile = DevResIF.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    typefile = DevResIF.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    typefile = DevResIF.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    typefile = DevResIF.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    typefile = DevResIF.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    typefile = DevResIF.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    typefile = DevResIF.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    typefile = DevResIF.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // As in the non-proxy overload, XPS is sent as the unnamed enum value -1.
                    typefile = (DevResIF.PrintFileTypes)(-1);
                    break;
                default:
                    {
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                        throw ex;
                    }
            }

            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // The proxy settings are forwarded without any check in this method. Only fileType
                // and the length of anyParameterList are validated beforehand.
                ret = m_Main.SendToRaw(fileName, typefile, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);
                info.ResultStatusInfo = ret.ResultStatusInfo;
                if (info.ResultStatusInfo == "1")
                {
                    info.DriverJobID = ret.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + info.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    info.ResultStatusInfo = ret.ResultStatusInfo;
                    info.ErrorInfo = new ErrorInfo();
                    info.ErrorInfo.Code = ret.ErrorInfo.Code;
                    info.ErrorInfo.Description = ret.ErrorInfo.Description;

                }

                return info;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// Minimal raw send that only needs a stream and a port. It has no file-type mapping and no
        /// parameter-length check, so m_Main receives the arguments exactly as given.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus info = new ResultStatus();
            MessagePull2_1Library.IF.ResultStatusNS.ResultStatus ret = null;

            try
            {
                ret = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(ret.XmlSerialize(), m_MFPLogInfo);
                info.ResultStatusInfo = ret.ResultStatusInfo;
                // Success leaves only ResultStatusInfo set. Unlike the other overloads, no
                // DriverJobID is copied on this path.
                if (info.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // The same error copying as the other overloads, applied whenever the status
                    // is not "1".
                    info.ResultStatusInfo = ret.ResultStatusInfo;
                    info.ErrorInfo = new ErrorInfo();
                    info.ErrorInfo.Code = ret.ErrorInfo.Code;
                    info.ErrorInfo.Description = ret.ErrorInfo.Description;

                }

                return info;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

        }

        /// <summary>
        /// Asks m_Main to build the print data for a file and returns it as this library's
        /// PrintData. It returns null when m_Main returns null.
        /// </summary>
        public override PrintData GetPrintDataStream(String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int[] anyParameterList)
        {
            PrintData retData = null;

            MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes typefile =
                MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            DevResIF.PrintData data = null;

            // This switch accepts fewer types than the others: only PCL, PCLXL, PDF, POSTSCRIPT
            // and TIFF. NoOutput, JPEG and XPS all fall to the default and throw as not supported.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    {
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                        throw ex;
                    }
            }

            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                data = m_Main.GetPrintDataStream(fileName, typefile, fileStream, PJL, AppNode, anyParameterList);
                // A null reply is not treated as an error. retData stays null and is returned as
                // it is, without a trace entry.
                if (data != null)
                {
                    retData = new PrintData();
                    retData.DriverJobID = data.DriverJobID;
                    // Hands over the same Stream object that m_Main produced; no bytes are copied.
                    // The caller therefore works with, and is responsible for, that stream.
                    retData.PrintStream = data.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + retData.DriverJobID, m_MFPLogInfo);
                }
                return retData;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// Builds the PJL header for a job without sending it and returns the job ID together with
        /// the PJL stream.
        /// </summary>
        public override PJLData CreatePJLStream(String fileName, PrintFileTypes fileType,
                                                Stream PJL, String AppNode, int[] anyParameterList)
        {
            MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Unlike SendToRaw, XPS is mapped here to the named XPS member. NoOutput has no case,
            // so it throws as not supported.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    typefile = MessagePull2_1Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    {
                        SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                        SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                        throw ex;
                    }
            }

            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                DevResIF.PJLData data = m_Main.CreatePJLStream(fileName, typefile, PJL, AppNode, anyParameterList);
                // Both trace lines read from the reply. A null reply, or a null PJLStream, fails
                // here inside the try and surfaces as a converted SDKLibraryException.
                SDKTrace.Trace("DriverJobID=" + data.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + data.PJLStream.Length.ToString(), m_MFPLogInfo);

                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData retData = new PJLData();
                retData.DriverJobID = data.DriverJobID;
                // The PJL stream is passed on by reference, so its position is wherever m_Main
                // left it after writing.
                retData.PJLStream = data.PJLStream;
                return retData;
            }
            catch (Exception ex)
            {
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
    }
}
