/*
 * Adapts the SequencePull library's job calls to the 4_12 library's MainControlManager held in
 * m_Main. Each method except the stream-and-port SendToRaw first maps the caller's PrintFileTypes
 * value to the 4_12 enum. It throws SDKLibraryNotSupportedException for types that method does not
 * accept and rejects an anyParameterList of more than three entries, and only then calls m_Main.
 * The 4_12 reply is traced and copied into this library's ResultStatus, PrintData or PJLData.
 * Errors from these checks are thrown directly, while any exception inside the call block goes
 * through SDKLibraryExceptionHelper, is traced as Fatal with m_MFPLogInfo and is rethrown.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Job
{
    /// <summary>
    /// Jobクラス
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// 非対応Filetypeメッセージ
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// The 4_12 controller that every method here delegates to; only the constructor assigns
        /// it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.MainControlManager m_Main;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.MainControlManager main)
        {
            // Stored as given; every later call through it sits inside a try block, so an
            // exception raised there reaches the caller as an SDKLibraryException.
            this.m_Main = main;
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// 印刷ファイルを送信する。
        /// </summary>
        /// <param name="fileName">送信ファイル名</param>
        /// <param name="fileType">印刷ファイルタイプ</param>
        /// <param name="fileStream">送信する印刷ファイルストリーム</param>
        /// <param name="PJL">PJLストリーム</param>
        /// <param name="AppNode">オートIPモードのノード</param>
        /// <param name="port">PULLデータ送信先ポート番号</param>
        /// <param name="anyParameterList">文書情報</param>
        /// <param name="proxyAddress">ProxyAddress</param>
        /// <param name="proxyPort">Proxyポート</param>
        /// <param name="proxyUserName">ProxyUserName</param>
        /// <param name="proxyPassword">ProxyPassword</param>
        /// <returns>
        /// <para>ResultStatus:ResultStatusクラスのインスタンス</para>
        /// </returns>
        public override ResultStatus SendToRaw(string fileName, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Returned to the caller and filled from retStatus only after m_Main has answered.
            ResultStatus ret = new ResultStatus();
            MessagePullBrowser4_12Library.IF.ResultStatusNS.ResultStatus retStatus = null;

            // Each case that does not throw assigns fileT_in, so this starting value is never what
            // reaches m_Main unless the caller asked for NoOutput.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Maps each accepted type to the 4_12 member of the same name, except XPS; for example
            // PDF becomes the 4_12 PDF, while XPS becomes NoFormat.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // XPS is passed to the 4_12 library as NoFormat here, whereas CreatePJLStream
                // passes it on as XPS.
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoFormat;
                    break;
                // Any value not listed, such as a number cast to the enum, is traced as Fatal and
                // thrown before anything is sent, without going through the catch block below.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            #region パラメーターチェック
            // アプリケーション識別用のノードサイズチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // A null list passes and so do lengths 0 to 3; a list of four throws here. This
                // check comes after the type switch, so an unsupported type is reported first.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            // From here on, failures in m_Main, in tracing or in copying the reply all leave this
            // method as the SDKLibraryException built in the catch block.
            try
            {
                // Proxy address, port, user name and password go to m_Main unchanged; this method
                // does no checks on them.
                retStatus = m_Main.SendToRaw(fileName, fileT_in, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                // ログ出力用
                SDKTrace.Trace(retStatus.XmlSerialize(), m_MFPLogInfo);

                // The status string is copied first; only the exact string "1" counts as success,
                // and any other value, including null or an empty string, takes the error branch.
                ret.ResultStatusInfo = retStatus.ResultStatusInfo;
                if (ret.ResultStatusInfo == "1")
                {
                    // Only on success is a DriverJobID taken from the reply, and it is traced
                    // right after.
                    ret.DriverJobID = retStatus.DriverJobID;
                    // ログ出力用
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    ret.ResultStatusInfo = retStatus.ResultStatusInfo;

                    // A new ErrorInfo of this library's type receives the code and description, so
                    // retStatus.ErrorInfo must be present whenever the status is not "1".
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = retStatus.ErrorInfo.Code;
                    ret.ErrorInfo.Description = retStatus.ErrorInfo.Description;
                }

                // On success ErrorInfo is not assigned here, and on failure DriverJobID is not
                // assigned, so callers check ResultStatusInfo before reading either.
                return ret;
            }
            catch (Exception ex)
            {
                // The helper turns the caught exception into the SDKLibraryException it returns,
                // and that object, not the original, is traced and thrown to the caller.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// 印刷ファイルを送信する。
        /// </summary>
        /// <param name="fileName">送信ファイル名</param>
        /// <param name="fileType">印刷ファイルタイプ</param>
        /// <param name="fileStream">送信する印刷ファイルストリーム</param>
        /// <param name="PJL">PJLストリーム</param>
        /// <param name="AppNode">オートIPモードのノード</param>
        /// <param name="port">PULLデータ送信先ポート番号</param>
        /// <param name="anyParameterList">文書情報</param>
        /// <returns>
        /// <para>ResultStatus:ResultStatusクラスのインスタンス</para>
        /// </returns>
        public override ResultStatus SendToRaw(string fileName, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Same flow as the proxy overload without the proxy arguments: map the type, check the
            // list, call m_Main, then copy the status.
            ResultStatus ret = new ResultStatus();
            MessagePullBrowser4_12Library.IF.ResultStatusNS.ResultStatus retStatus = null;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // As in the proxy overload, XPS is passed on as NoFormat.
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoFormat;
                    break;
                // Unlisted values are thrown as SDKLibraryNotSupportedException before any contact
                // with m_Main.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            #region パラメーターチェック
            // アプリケーション識別用のノードサイズチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // More than three entries are rejected; for example a length of 4 throws, while
                // null or a length of 3 continues to the call.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                // Calls the m_Main.SendToRaw overload that takes no proxy settings.
                retStatus = m_Main.SendToRaw(fileName, fileT_in, fileStream, PJL, AppNode, port, anyParameterList);

                // ログ出力用
                SDKTrace.Trace(retStatus.XmlSerialize(), m_MFPLogInfo);

                ret.ResultStatusInfo = retStatus.ResultStatusInfo;
                // Success is the exact string "1"; for example "0" leads to the error branch,
                // which copies the error details.
                if (ret.ResultStatusInfo == "1")
                {
                    ret.DriverJobID = retStatus.DriverJobID;
                    // ログ出力用
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    ret.ResultStatusInfo = retStatus.ResultStatusInfo;

                    // Error details are copied field by field into this library's own ErrorInfo
                    // type rather than passing the 4_12 object through.
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = retStatus.ErrorInfo.Code;
                    ret.ErrorInfo.Description = retStatus.ErrorInfo.Description;
                }

                return ret;
            }
            catch (Exception ex)
            {
                // The caller sees the helper's exception, traced as Fatal, not the original one.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// PULL通信のみを実行する。
        /// </summary>
        /// <param name="fileStream">送信する印刷ファイルストリーム</param>
        /// <param name="port">PULLデータ送信先ポート番号</param>
        /// <returns>
        /// <para>ResultStatus:ResultStatusクラスのインスタンス</para>
        /// </returns>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Pull-only send: there is no file type mapping and no anyParameterList check, and
            // only the stream and port go to m_Main.
            ResultStatus ret = new ResultStatus();
            MessagePullBrowser4_12Library.IF.ResultStatusNS.ResultStatus retStatus = null;

            try
            {
                // fileStream and port are passed on unchanged.
                retStatus = m_Main.SendToRaw(fileStream, port);

                // ログ出力用
                SDKTrace.Trace(retStatus.XmlSerialize(), m_MFPLogInfo);

                ret.ResultStatusInfo = retStatus.ResultStatusInfo;
                // Success leaves the result with just its status; unlike the other two SendToRaw
                // methods, no DriverJobID is copied.
                if (ret.ResultStatusInfo == "1")
                {
                }
                else
                {
                    ret.ResultStatusInfo = retStatus.ResultStatusInfo;

                    // On failure the code and description are copied into a new ErrorInfo, so
                    // retStatus.ErrorInfo must be present.
                    ret.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();
                    ret.ErrorInfo.Code = retStatus.ErrorInfo.Code;
                    ret.ErrorInfo.Description = retStatus.ErrorInfo.Description;
                }

                return ret;
            }
            catch (Exception ex)
            {

                // Converted, traced and rethrown as in the other methods.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// Returns the print data prepared by m_Main instead of sending it, so no port is involved.
        /// Only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are accepted. NoOutput, JPEG and XPS are
        /// accepted by the SendToRaw methods but are thrown as unsupported here. The result is null
        /// when m_Main returns null.
        /// </summary>
        public override IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless m_Main returns data, so callers must handle a null result.
            IF.ResStartJobNS.PrintData ret = null;

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // There is no NoOutput case, so NoOutput falls to the default branch even though
            // fileT_in starts with that value.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                // Also reached for JPEG and XPS.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            #region パラメーターチェック
            // アプリケーション識別用のノードサイズチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Same limit of three entries as the send methods.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                // Builds the data stream through the 4_12 library with the mapped type and the
                // unchanged remaining arguments.
                var retdata = m_Main.GetPrintDataStream(fileName, fileT_in, fileStream, PJL, AppNode, anyParameterList);
                // The cast to object makes this a reference comparison, so an overloaded != on the
                // returned type is not used.
                if ((object)retdata != null)
                {
                    // A new PrintData of this library receives the job ID and the stream from the
                    // 4_12 result.
                    ret = new IF.ResStartJobNS.PrintData();
                    ret.DriverJobID = retdata.DriverJobID;
                    ret.PrintStream = retdata.PrintStream;
                    // ログ出力用
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                // When m_Main returned null this is null, and no exception is raised for that
                // case.
                return ret;
            }
            catch (Exception ex)
            {
                // Converted, traced as Fatal and rethrown like the other methods' errors.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// PJLを送信する。
        /// </summary>
        /// <param name="fileName">送信ファイル名</param>
        /// <param name="fileType">印刷ファイルタイプ</param>
        /// <param name="PJL">PJLストリーム</param>
        /// <param name="AppNode">オートIPモードのノード</param>
        /// <param name="anyParameterList">文書情報</param>
        /// <returns>
        /// <para>PJLData:PJLDataクラスのインスタンス</para>
        /// </returns>
        public override IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Accepts the same types as SendToRaw except NoOutput, and here XPS maps to the 4_12
            // XPS member instead of NoFormat.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS keeps its own member here, unlike in the SendToRaw methods.
                    fileT_in = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            #region パラメーターチェック
            // アプリケーション識別用のノードサイズチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Lists longer than three entries are rejected before m_Main is called.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                // m_Main must return a result holding a PJLStream, since both are read below;
                // otherwise the resulting exception is converted by the catch block.
                var retdata = m_Main.CreatePJLStream(fileName, fileT_in, PJL, AppNode, anyParameterList);
                // ログ出力用
                SDKTrace.Trace("DriverJobID=" + retdata.DriverJobID, m_MFPLogInfo);
                // Reading Length needs a stream that supports seeking; one that does not throws
                // NotSupportedException, which the catch block converts.
                SDKTrace.Trace("PJL Size=" + retdata.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The job ID and PJL stream are copied into this library's PJLData only after both
                // traces have run.
                IF.ResStartJobNS.PJLData ret = new IF.ResStartJobNS.PJLData();
                ret.DriverJobID = retdata.DriverJobID;
                ret.PJLStream = retdata.PJLStream;
                return ret;
            }
            catch (Exception ex)
            {
                // Converted by the helper, traced as Fatal and thrown in place of the original
                // exception.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }

        #endregion
    }
}
