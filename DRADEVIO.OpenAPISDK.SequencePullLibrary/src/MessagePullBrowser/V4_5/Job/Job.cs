/*
 * Adapts the library's JobManager print operations to the 4.5 main control manager held in m_Main.
 * Each file-based method first maps the library PrintFileTypes value onto the 4.5 enum and checks
 * that anyParameterList has at most three entries, throwing a logged SDK exception before anything
 * is sent. It then calls the matching m_Main method and copies the result into library types.
 * Exceptions raised inside that call pass through SDKLibraryExceptionHelper, are logged as fatal
 * with m_MFPLogInfo and are rethrown, while the earlier validation exceptions reach the caller as
 * created. The stream-only SendToRaw overload skips mapping and validation.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Job
{
    class Job:JobManager
    {
        /// <summary>
        /// Message for the not-supported exception thrown by every file-type switch in this class
        /// when the requested type has no mapping.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// Set only by the constructor. Each call dereferences it inside the try, so a null here
        /// surfaces as the exception GetSDKLibraryException builds, not as a raw
        /// NullReferenceException.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager m_Main;

        /// <summary>
        /// Stores the manager every call delegates to; nothing is validated or called here.
        /// </summary>
        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.MainControlManager main)
            : base()
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Proxy variant of SendToRaw. It uses the same mapping, validation and result handling as
        /// the overload below, with the proxy address, port, user name and password passed straight
        /// to m_Main.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            ResultStatus output = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.ResultStatusNS.ResultStatus mainResult = null;
            // PCL is only an initial value: every case below either overwrites it or throws, so it
            // never reaches m_Main by default.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes rawFileType = MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;

            switch (fileType)
            {
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS is sent as the value -1 cast to the 4.5 enum rather than a named member.
                    // CreatePJLStream, by contrast, maps XPS to the named 4.5 XPS member.
                    rawFileType = (OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    // Any type outside the eight cases ends here, for example an undefined number
                    // cast to the enum. The exception is created, logged as fatal and thrown
                    // before the try, so it is not converted again.
                    CommonLibrary.SDKLibraryNotSupportedException exc = new OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                    throw exc;
            }


            //第3パラメータが3個以下であることをチェックする。 念のため。
            if (anyParameterList != null)
            {

                // A null list and arrays of zero to three entries pass. Four or more, say {1, 2,
                // 3, 4}, raise an argument-out-of-range exception naming anyParameterList, again
                // before m_Main is called.
                if (anyParameterList.Length > 3)
                {
                    CommonLibrary.SDKLibraryArgumentOutOfRangeException excArg = new OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    CommonLibrary.Logging.SDKTrace.Fatal(excArg.Message, this.m_MFPLogInfo);
                    throw excArg;
                }
            }


            //印刷ジョブ実行および中間報告確認を行う
            try
            {
                mainResult = this.m_Main.SendToRaw(fileName, rawFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The full 4.5 result is logged as XML before any field is read, so calls that end
                // in the error branch are traced too.
                CommonLibrary.Logging.SDKTrace.Trace(mainResult.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = mainResult.ResultStatusInfo;
                // The status is compared as a string. Exactly "1" takes the DriverJobID branch;
                // any other value, including null or "0", fills ErrorInfo instead.
                if (output.ResultStatusInfo == "1")
                {
                    output.DriverJobID = mainResult.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    output.ResultStatusInfo = mainResult.ResultStatusInfo;
                    output.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    // ErrorInfo is a new library object filled field by field from the 4.5 result,
                    // so only Code and Description are carried over.
                    output.ErrorInfo.Code = mainResult.ErrorInfo.Code;
                    output.ErrorInfo.Description = mainResult.ErrorInfo.Description;
                }

                return output;
            }
            catch (Exception exc)
            {
                // Any exception raised while calling m_Main or reading its result is converted by
                // GetSDKLibraryException, logged as fatal and thrown in its converted form.
                CommonLibrary.SDKLibraryException exceptionLib = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                throw exceptionLib;
            }
        }

        /// <summary>
        /// Same steps as the proxy overload, without proxy settings. It maps the file type, checks
        /// anyParameterList, calls m_Main.SendToRaw, then copies DriverJobID or ErrorInfo depending
        /// on the "1" test.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            ResultStatus output = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.ResultStatusNS.ResultStatus mainResult = null;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes rawFileType = MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;

            switch (fileType)
            {
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // As in the proxy overload, XPS goes out as -1 cast to the 4.5 enum.
                    rawFileType = (OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    CommonLibrary.SDKLibraryNotSupportedException exc = new global::DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                    throw exc;
            }


            //第3パラメータが3個以下であることをチェックする。 念のため。
            if (anyParameterList != null)
            {

                // Same limit of three entries; a null list is accepted and passed to m_Main as
                // null.
                if (anyParameterList.Length > 3)
                {
                    CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionLib = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                    throw exceptionLib;
                }
            }


            //印刷ジョブ実行および中間報告確認を行う
            try
            {
                mainResult = this.m_Main.SendToRaw(fileName, rawFileType, fileStream, PJL, AppNode, port, anyParameterList);
                CommonLibrary.Logging.SDKTrace.Trace(mainResult.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = mainResult.ResultStatusInfo;
                if (output.ResultStatusInfo == "1")
                {
                    output.DriverJobID = mainResult.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    output.ResultStatusInfo = mainResult.ResultStatusInfo;
                    output.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    output.ErrorInfo.Code = mainResult.ErrorInfo.Code;
                    output.ErrorInfo.Description = mainResult.ErrorInfo.Description;
                }

                return output;
            }
            catch (Exception exc)
            {
                CommonLibrary.SDKLibraryException exceptionLib = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                throw exceptionLib;
            }
        }

        /// <summary>
        /// Sends an already prepared stream to the given port, with no file-type mapping or
        /// parameter check. Status handling and exception conversion match the other SendToRaw
        /// overloads.
        /// </summary>
        public override ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            ResultStatus output = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.ResultStatusNS.ResultStatus mainResult = null;

            try
            {
                // The stream and port go to m_Main unchanged; a null stream is not rejected here.
                mainResult = this.m_Main.SendToRaw(fileStream, port);
                CommonLibrary.Logging.SDKTrace.Trace(mainResult.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = mainResult.ResultStatusInfo;
                // The empty branch keeps status "1" out of the error copy. In that case only
                // ResultStatusInfo is returned, and DriverJobID stays unset.
                if (output.ResultStatusInfo == "1")
                {
                }
                else
                {
                    output.ResultStatusInfo = mainResult.ResultStatusInfo;
                    output.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    output.ErrorInfo.Code = mainResult.ErrorInfo.Code;
                    output.ErrorInfo.Description = mainResult.ErrorInfo.Description;
                }
                return output;
            }
            catch (Exception exc)
            {
                CommonLibrary.SDKLibraryException exceptionLib = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                throw exceptionLib;
            }
        }

        /// <summary>
        /// Asks m_Main for the print data as a stream instead of sending it. Only PCL, PCLXL, PDF,
        /// POSTSCRIPT and TIFF are accepted, so NoOutput, JPEG and XPS, which SendToRaw takes, are
        /// rejected here as not supported.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless m_Main returns data, so a caller can receive null rather than an
            // exception.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData output = null;
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes rawFileType = MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;

            switch (fileType)
            {
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    CommonLibrary.SDKLibraryNotSupportedException exc = new global::DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                    throw exc;
            }


            //第3パラメータが3個以下であることをチェックする。 念のため。
            if (anyParameterList != null)
            {

                // Same three-entry limit as SendToRaw, checked before m_Main is called.
                if (anyParameterList.Length > 3)
                {
                    CommonLibrary.SDKLibraryArgumentOutOfRangeException excArg = new OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    CommonLibrary.Logging.SDKTrace.Fatal(excArg.Message, this.m_MFPLogInfo);
                    throw excArg;
                }
            }


            //印刷ジョブ実行および中間報告確認を行う
            try
            {
                // fileStream and PJL are passed to m_Main unchanged. No port is involved; the data
                // comes back in the returned PrintData.
                MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintData dataMainResult = this.m_Main.GetPrintDataStream(fileName, rawFileType, fileStream, PJL, AppNode, anyParameterList);
                // A null result from m_Main becomes a null return. Otherwise the DriverJobID and
                // the PrintStream reference are copied into a new library PrintData.
                if (dataMainResult != null)
                {
                    output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData();
                    output.DriverJobID =dataMainResult.DriverJobID;
                    output.PrintStream = dataMainResult.PrintStream;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                return output;
            }
            catch (Exception exc)
            {
                CommonLibrary.SDKLibraryException exceptionLib = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                throw exceptionLib;
            }
        }

        /// <summary>
        /// Builds only the PJL part of a job, with no document stream. NoOutput is rejected, and
        /// JPEG and XPS are accepted.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes rawFileType = MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;

            switch (fileType)
            {
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // Here XPS is mapped to the named 4.5 member, unlike the -1 used by SendToRaw.
                    rawFileType = OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    CommonLibrary.SDKLibraryNotSupportedException exc = new global::DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                    throw exc;
            }


            //第3パラメータが3個以下であることをチェックする。 念のため。
            if (anyParameterList != null)
            {

                // Same three-entry limit as the other methods.
                if (anyParameterList.Length > 3)
                {
                    CommonLibrary.SDKLibraryArgumentOutOfRangeException excArg = new OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    CommonLibrary.Logging.SDKTrace.Fatal(excArg.Message, this.m_MFPLogInfo);
                    throw excArg;
                }
            }


            //印刷ジョブ実行および中間報告確認を行う
            try
            {
                MessagePullBrowser4_5Library.IF.DevResExtStartJobNS.PJLData dataMainResult = this.m_Main.CreatePJLStream(fileName, rawFileType, PJL, AppNode, anyParameterList);
                // dataMainResult and its PJLStream are dereferenced for logging. A null result, or
                // Stream.Length throwing NotSupportedException on a non-seekable stream, raises
                // inside the try and reaches the caller as a converted SDK exception.
                CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + dataMainResult.DriverJobID, this.m_MFPLogInfo);
                CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + dataMainResult.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData();
                output.DriverJobID = dataMainResult.DriverJobID;
                // The same stream reference is returned; this method neither copies nor rewinds
                // it.
                output.PJLStream = dataMainResult.PJLStream;
                return output;
            }
            catch (Exception exc)
            {
                CommonLibrary.SDKLibraryException exceptionLib = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                CommonLibrary.Logging.SDKTrace.Fatal(exceptionLib.Message, this.m_MFPLogInfo);
                throw exceptionLib;
            }
        }
    }
}
