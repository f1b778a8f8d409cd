/*
 * Adapts the JobManager print operations to the MessagePullBrowser 4.13 library by forwarding each
 * call to the MainControlManager given at construction. All but the two-argument SendToRaw first
 * map the SequencePull PrintFileTypes onto the 4.13 enum and reject parameter lists longer than
 * three. The matching m_Main method is then called, and its status, driver job ID, print stream or
 * PJL stream is copied into SequencePull result types. Validation failures are logged as fatal and
 * thrown as they are, while exceptions from the m_Main call and result handling are converted by
 * SDKLibraryExceptionHelper, logged and rethrown.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Job
{
    /// <summary>
    /// Keeps no state beyond the m_Main reference, so calls do not depend on each other; streams
    /// from the caller are passed on without being disposed here.
    /// </summary>
    internal class Job : JobManager
    {
        #region privatefield

        /// <summary>
        /// Shared message for the exception thrown when a method meets a file type it does not map.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Assigned only in the constructor; every operation delegates to it.
        /// </summary>
        private MessagePullBrowser4_13Library.MainControlManager m_Main;

        #endregion

        #region Constructors

        /// <summary>
        /// There is no null check; a null main fails on the first m_Main call inside a try block,
        /// so the NullReferenceException comes out mapped by SDKLibraryExceptionHelper.
        /// </summary>
        public Job(MessagePullBrowser4_13Library.MainControlManager main)
        {
            m_Main = main;
        }

        #endregion

        #region MainControl

        /// <summary>
        /// Full overload: the proxy address, port and credentials are forwarded unchanged to the
        /// 4.13 SendToRaw.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream,
                                               Stream PJL, string AppNode, int port, int[] anyParameterList,
                                               string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            var ret = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.ResultStatusNS.ResultStatus result = null;
            // Only a placeholder, because every branch of the switch either overwrites it or
            // throws.
            var filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is sent as the enum value -1 cast into the 4.13 type rather than a named
                    // member, whereas CreatePJLStream maps it to the named XPS member.
                    filetype = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                // Any other value, such as an int cast into PrintFileTypes outside the listed
                // members, is logged and thrown before m_Main is reached.
                default:
                    var ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            // A null list passes; so do lists of up to three entries, while a list of four or more
            // throws. For example, new int[] {1, 2, 3} passes and new int[4] throws.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                var ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                result = m_Main.SendToRaw(fileName, filetype, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // Tracing runs before the status is read; a null result would throw here and be
                // handled by the catch below.
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                ret.ResultStatusInfo = result.ResultStatusInfo;
                // The status string "1" is treated as success and only then is DriverJobID copied;
                // any other value takes the error branch.
                if (ret.ResultStatusInfo == "1")
                {
                    ret.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    ret.ResultStatusInfo = result.ResultStatusInfo;
                    // A fresh SequencePull ErrorInfo is filled from result.ErrorInfo, so a
                    // non-success status without ErrorInfo throws a NullReferenceException, which
                    // the catch maps.
                    ret.ErrorInfo = new ErrorInfo();
                    ret.ErrorInfo.Code = result.ErrorInfo.Code;
                    ret.ErrorInfo.Description =
                        result.ErrorInfo.Description;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // This catch wraps only the m_Main call and result copying; the file-type and
                // list-length exceptions above are thrown outside it and reach the caller
                // unmapped.
                var exp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
        }

        /// <summary>
        /// Same mapping, checks and result handling as the proxy overload, but it calls the
        /// seven-argument m_Main.SendToRaw with no proxy settings.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream,
                                               Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            var ret = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.ResultStatusNS.ResultStatus result = null;
            var filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // As in the proxy overload, XPS is forwarded as the cast value -1.
                    filetype = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    var ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                var ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                result = m_Main.SendToRaw(fileName, filetype, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                ret.ResultStatusInfo = result.ResultStatusInfo;
                if (ret.ResultStatusInfo == "1")
                {
                    ret.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    ret.ResultStatusInfo = result.ResultStatusInfo;
                    ret.ErrorInfo = new ErrorInfo();
                    ret.ErrorInfo.Code = result.ErrorInfo.Code;
                    ret.ErrorInfo.Description =
                        result.ErrorInfo.Description;
                }
                return ret;
            }
            catch (Exception ex)
            {
                var exp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
        }

        /// <summary>
        /// Sends the stream to the port as it is, with no file-type mapping and no parameter-list
        /// check.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            var ret = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.ResultStatusNS.ResultStatus result = null;
            try
            {
                result = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                ret.ResultStatusInfo = result.ResultStatusInfo;
                // On success ret carries only ResultStatusInfo, and DriverJobID is never set by
                // this overload.
                if(ret.ResultStatusInfo == "1")
                {

                }
                else
                {
                    ret.ResultStatusInfo = result.ResultStatusInfo;
                    ret.ErrorInfo = new ErrorInfo();
                    ret.ErrorInfo.Code = result.ErrorInfo.Code;
                    ret.ErrorInfo.Description =
                        result.ErrorInfo.Description;
                }
                return ret;
            }
            catch (Exception ex)
            {
                var exp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
        }

        /// <summary>
        /// Accepts a narrower set than SendToRaw: only PCL, PCLXL, PDF, PostScript and TIFF are
        /// mapped.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            PrintData ret = null;
            var filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                // Here NoOutput, JPEG and XPS also fall through to this branch and throw.
                default:
                    var ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                var ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintData result = null;
            try
            {
                result = m_Main.GetPrintDataStream(fileName, filetype, fileStream, PJL, AppNode, anyParameterList);
                // A null result from m_Main is returned as null without tracing, so callers must
                // check for it.
                if (result != null)
                {
                    ret = new PrintData();
                    ret.DriverJobID =
                        result.DriverJobID;
                    // The same stream object from the 4.13 result is handed to the caller, who
                    // then works with that stream directly.
                    ret.PrintStream =
                        result.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                return ret;
            }
            catch (Exception ex)
            {
                var exp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
        }

        /// <summary>
        /// Builds only the PJL part, so no file stream is taken. Every listed type except NoOutput
        /// is accepted, and NoOutput throws here.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            var filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // Unlike SendToRaw, XPS maps to the named 4.13 XPS member.
                    filetype = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    var ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                var ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                var result = m_Main.CreatePJLStream(fileName, filetype, PJL, AppNode, anyParameterList);
                // There is no null check on result, and reading PJLStream.Length needs a non-null
                // stream that supports Length. Stream.Length throws NotSupportedException on
                // streams that cannot seek, and any of these errors is mapped by the catch.
                SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + result.PJLStream.Length.ToString(), m_MFPLogInfo);
                // Copies the job ID and the same PJL stream object into the SequencePull PJLData.
                var pjlData = new PJLData();
                pjlData.DriverJobID = result.DriverJobID;
                pjlData.PJLStream = result.PJLStream;
                return pjlData;
            }
            catch (Exception ex)
            {
                var exp = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exp.Message, m_MFPLogInfo);
                throw exp;
            }
        }

        #endregion
    }
}
