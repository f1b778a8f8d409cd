/*
 * Adapts the SDK's pull-print job calls to the version 4.13 message-pull library held in m_Main.
 * Every public method follows the same path: it maps the caller's PrintFileTypes value to the
 * library's own enum, rejects more than three extra parameters, calls the matching m_Main method,
 * then copies status, job ID, stream or error details into the SDK's own result types. Validation
 * failures are traced as fatal and thrown as raised. Anything thrown inside the call-and-copy
 * block is converted by SDKLibraryExceptionHelper, traced and rethrown. The stream-only SendToRaw
 * overload sends the PrintStream that GetPrintDataStream produced, so callers use those two in
 * that order.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Job
{
    /// <summary>
    /// ジョブ管理クラス
    /// </summary>
    internal class Job : JobManager
    {
        #region 定数

        /// <summary>
        /// ファイルタイプ未サポート
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        #endregion

        /// <summary>
        /// 画面操作クラスのインスタンス
        /// </summary>
        private MessagePull4_13Library.MainControlManager m_Main;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Job(MessagePull4_13Library.MainControlManager main)
        {
            // Kept for the object's lifetime; each job method forwards its work to this instance
            // after translating its arguments.
            m_Main = main;
        }

        #endregion

        #region 印刷ファイルのPullPrint

        /// <summary>
        /// PullPrint Raw
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">ファイルストリーム</param>
        /// <param name="PJL">字句解析処理ストリームファイル</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">ポート番号</param>
        /// <param name="anyParameterList">任意パラメーター</param>
        /// <returns>ResultStatus</returns> 
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // The SDK-side result starts empty and is filled from the library result, so callers
            // never receive the library's own ResultStatus type.
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_13Library.IF.ResultStatusNS.ResultStatus returnStatus = null;
            // The None default is kept only when fileType is NoOutput, because every value not
            // listed in the switch throws.
            MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;

            // The SDK and library enums are separate types, so each accepted value is mapped by
            // hand. For example, POSTSCRIPT becomes PostScript, and NoOutput becomes None.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;
                    break;
                case PrintFileTypes.PCL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case PrintFileTypes.TIFF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // In this overload XPS is passed as the library's Auto type, whereas
                    // CreatePJLStream passes it as the library's XPS value.
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.Auto;
                    break;
                default:
                    // Any other enum value is rejected before anything reaches the library.
                    SDKLibraryNotSupportedException ne = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    // The fatal trace is written before the throw, so the rejection is logged even
                    // if the caller catches the exception and carries on.
                    SDKTrace.Fatal(ne.Message, m_MFPLogInfo);
                    throw ne;
            }

            // 任意パラメーターの数を相手向けチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // A null list passes, and so does a list of zero to three items. For example, {5,
                // 0, 2, 7} has Length 4, which is greater than 3, so it throws here before the
                // library is contacted.
                SDKLibraryArgumentOutOfRangeException oe = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(oe.Message, m_MFPLogInfo);
                throw oe;
            }

            // The file-type and parameter checks sit outside this try, so their exceptions reach
            // the caller unchanged. Only failures from this point on go through the helper
            // conversion.
            try
            {
                // fileStream and PJL are handed to the library as given; this method does not
                // read, rewind or dispose them.
                returnStatus = m_Main.SendToRaw(fileName, vedorPrintFileTypes, fileStream, PJL, AppNode, port, anyParameterList);

                // The whole library reply is serialized to XML and traced before any field is
                // copied, so both success and failure replies are logged in full.
                SDKTrace.Trace(returnStatus.XmlSerialize(), m_MFPLogInfo);
                resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                // Only the exact string "1" counts as success. Any other value, including null or
                // "0", takes the error branch.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    // The driver job ID is copied only on success, so on the error path the SDK
                    // result carries no job ID.
                    resultStatus.DriverJobID = returnStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                    // A new SDK ErrorInfo is created and only Code and Description are copied
                    // across. Reading returnStatus.ErrorInfo happens inside the try, so anything
                    // thrown while copying is converted by the catch below.
                    resultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = returnStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = returnStatus.ErrorInfo.Description;
                }
                // Both outcomes return normally. A failed job is reported through ResultStatusInfo
                // and ErrorInfo, not through an exception.
                return resultStatus;
            }
            catch (Exception ex)
            {
                // The helper turns whatever was thrown into an SDKLibraryException. The converted
                // exception, not the original, is logged and rethrown.
                SDKLibraryException ae = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }
        }

        /// <summary>
        /// PullPrint Raw プロキシ拡張
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">ファイルストリーム</param>
        /// <param name="PJL">字句解析処理ストリームファイル</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">ポート番号</param>
        /// <param name="anyParameterList">任意パラメーター</param>
        /// <param name="proxyAddress">プロキシ サーバ 接続先IPアドレスまたはFQDN</param>
        /// <param name="proxyPort">プロキシ サーバ接続先ポート番号</param>
        /// <param name="proxyUserName">プロキシ認証ユーザーID</param>
        /// <param name="proxyPassword">プロキシ認証パスワード</param>
        /// <returns>ResultStatus</returns> 
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Same flow as the non-proxy overload. The proxy address, port, user name and password
            // are not checked here and go straight to the library.
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_13Library.IF.ResultStatusNS.ResultStatus returnStatus = null;
            MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;

            // Same mapping as the overload without a proxy: NoOutput becomes None and XPS becomes
            // Auto.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;
                    break;
                case PrintFileTypes.PCL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case PrintFileTypes.TIFF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.Auto;
                    break;
                default:
                    SDKLibraryNotSupportedException ne = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ne.Message, m_MFPLogInfo);
                    throw ne;
            }

            // 任意パラメーターの数を相手向けチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // The same three-item limit applies to the proxy path as to every other entry
                // point that takes an extra parameter list.
                SDKLibraryArgumentOutOfRangeException oe = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(oe.Message, m_MFPLogInfo);
                throw oe;
            }

            try
            {
                // The proxy settings are passed after the usual arguments, in the order the proxy
                // overload of m_Main.SendToRaw expects them.
                returnStatus = m_Main.SendToRaw(fileName, vedorPrintFileTypes, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(returnStatus.XmlSerialize(), m_MFPLogInfo);
                resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                // Success is again the exact string "1"; the job ID and error copying match the
                // overload without a proxy.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = returnStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                    resultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = returnStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = returnStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception ex)
            {
                // Conversion, fatal trace and rethrow match the other entry points, so callers see
                // only SDKLibraryException from inside the try.
                SDKLibraryException ae = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }
        }

        /// <summary>
        /// PullPrint Raw ストリームのみ
        /// </summary>
        /// <param name="fileStream">ファイルストリーム</param>
        /// <param name="port">ポート番号</param>
        /// <returns>ResultStatus</returns> 
        /// <remarks> 生成されたPrintStreamから直接SendToRawを実行</remarks>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // This overload takes no file type or parameter list, so it has nothing to map or
            // limit and goes straight to the library call.
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_13Library.IF.ResultStatusNS.ResultStatus returnStatus = null;

            try
            {
                // The library receives only the stream and the port; the job details are expected
                // to be inside the stream already.
                returnStatus = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(returnStatus.XmlSerialize(), m_MFPLogInfo);
                resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                // On success only ResultStatusInfo is copied. The caller already holds the job ID
                // from the PrintData that GetPrintDataStream returned.
                if (resultStatus.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // The error branch copies the same fields as the other SendToRaw overloads, so
                    // callers can handle failures the same way whichever overload they used.
                    resultStatus.ResultStatusInfo = returnStatus.ResultStatusInfo;
                    resultStatus.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = returnStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = returnStatus.ErrorInfo.Description;
                }
                return resultStatus;
            }
            catch (Exception ex)
            {
                SDKLibraryException ae = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }
        }

        #endregion

        #region 印刷ファイルのPullPrint用のデータ生成

        /// <summary>
        /// 印刷ファイルを使ってPull方式の印刷をする際のPrintStream情報を生成する
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">ファイルストリーム</param>
        /// <param name="PJL">字句解析処理ストリームファイル</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">任意パラメーター</param>
        /// <returns>PrintData</returns>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // If the library returns null, this stays null and the caller receives null rather
            // than an exception.
            PrintData printData = null;
            MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;
            MessagePull4_13Library.IF.DevResExtStartJobNS.PrintData vPrintData = null;

            // This method accepts fewer types than SendToRaw: only PCL, PCLXL, PDF, PostScript and
            // TIFF. NoOutput, JPEG and XPS fall to default and throw.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case PrintFileTypes.TIFF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ne = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ne.Message, m_MFPLogInfo);
                    throw ne;
            }

            // 任意パラメーターの数を相手向けチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // The same three-item limit as SendToRaw, so data built here cannot later exceed
                // what the send path accepts.
                SDKLibraryArgumentOutOfRangeException oe = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(oe.Message, m_MFPLogInfo);
                throw oe;
            }

            try
            {
                // No port is passed because nothing is sent at this stage; the port is supplied
                // later to SendToRaw(Stream, port).
                vPrintData = m_Main.GetPrintDataStream(fileName, vedorPrintFileTypes, fileStream, PJL, AppNode, anyParameterList);
                if (vPrintData != null)
                {
                    printData = new PrintData();
                    // The driver job ID and the stream are taken from the library result. That
                    // stream is what the caller passes to the stream-only SendToRaw.
                    printData.DriverJobID = vPrintData.DriverJobID;
                    printData.PrintStream = vPrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }
                return printData;
            }
            catch (Exception ex)
            {
                // Conversion, fatal trace and rethrow match the send methods.
                SDKLibraryException ae = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }
        }

        /// <summary>
        /// 印刷ファイルを使ってPull方式の印刷をする際のPJLStream情報を生成する
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="PJL">字句解析処理ストリームファイル</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">任意パラメーター</param>
        /// <returns>PJLData</returns>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // No result object is created in advance; PJLData is built only after the library call
            // and both traces succeed.
            MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.None;

            // Unlike GetPrintDataStream, JPEG and XPS are accepted, and XPS maps to the library's
            // XPS value rather than Auto. NoOutput is rejected.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case PrintFileTypes.TIFF:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    vedorPrintFileTypes = MessagePull4_13Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException ne = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ne.Message, m_MFPLogInfo);
                    throw ne;
            }

            // 任意パラメーターの数を相手向けチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // The same three-item limit as the other entry points.
                SDKLibraryArgumentOutOfRangeException oe = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(oe.Message, m_MFPLogInfo);
                throw oe;
            }

            try
            {
                // No data stream is passed, only the PJL input, the application node and the extra
                // parameters, so the library builds just the PJL part of the job.
                MessagePull4_13Library.IF.DevResExtStartJobNS.PJLData vPjlData = m_Main.CreatePJLStream(fileName, vedorPrintFileTypes, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + vPjlData.DriverJobID, m_MFPLogInfo);
                // Only the length of the generated PJL stream is traced, not its contents.
                SDKTrace.Trace("PJL Size=" + vPjlData.PJLStream.Length, m_MFPLogInfo);
                PJLData pjlData = new PJLData();
                // The job ID and stream are copied field by field into the SDK's PJLData type, so
                // callers never see the library's PJLData type.
                pjlData.DriverJobID = vPjlData.DriverJobID;
                pjlData.PJLStream = vPjlData.PJLStream;

                return pjlData;
            }
            catch (Exception ex)
            {
                // Exceptions from the library call, the trace lines or the copying are all
                // converted here, in the same way as in the other methods.
                SDKLibraryException ae = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(ae.Message, m_MFPLogInfo);
                throw ae;
            }
        }

        #endregion
    }
}
