/*
 * Adapts the SequencePull job interface to the MessagePull 2.0 library. Each override converts the
 * caller's PrintFileTypes into the 2.0 enum, checks that anyParameterList has at most three
 * entries, and forwards the call to the MainControlManager held in m_Main. It then copies the 2.0
 * result object into the matching SequencePull result type. That manager is the only state; the
 * constructor supplies it once and all operations share it. Argument checks run before any call to
 * m_Main and throw their own exceptions, while anything thrown during the forwarded call is
 * converted by SDKLibraryExceptionHelper, logged as fatal and rethrown.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DevResExtStartJobNS = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Job
{
    /// <summary>
    /// MessagePull 2.0 用のジョブ操作クラスを定義する。
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Specified fileType is not supported.メッセージ。
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// 共通制御機能クラス。
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull2_0Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="main">共通制御機能クラス。</param>
        public Job(DRADEVIO.OpenAPISDK.MessagePull2_0Library.MainControlManager main)
        {
            // The manager is stored as given, with no null check; every operation reaches it only
            // inside its try block, so a failure there comes out through SDKLibraryExceptionHelper
            // rather than as a raw exception.
            m_Main = main;
        }

        /// <summary>
        /// 印刷データを機器に送信する。
        /// </summary>
        /// <param name="fileName">
        /// 登録済ファイル名、登録済ファイル名（取出し未指定文書・ボックス対象のみ）ファイル名
        /// </param>
        /// <param name="fileType">
        /// 印刷データのファイルタイプ。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は
        /// 機器に送るデータのファイルタイプ。
        /// getPrintDataStreamの場合は送受信制御メッセージの「生成オプション」に指定する
        /// ファイルタイプ。
        /// createPJLStreamの場合は不正とする。
        /// </param>
        /// <param name="fileStream">
        /// ファイルストリーム。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// データストリーム。getPrintDataStreamの場合は送受信制御メッセージに取り込む
        /// 生成データに対するレイアウト指示文書の抽出規制オプション。createPJLStreamの場合はnullを指定する。
        /// </param>
        /// <param name="PJL">
        /// PJLストリーム。sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy),
        /// getPrintDataStreamの場合は無視される。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーションノード名。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// 送受信制御メッセージの通信制御LQに指定する送り元機能名。
        /// getPrintDataStreamの場合は送受信制御メッセージの生成LQに指定する送り元機能名。
        /// createPJLStreamの場合は”AppNode”とする。
        /// </param>
        /// <param name="port">S.24[I/O通信ポートNo.]参照。</param>
        /// <param name="anyParameterList"> S.24[I/O通信ポートNo.]参照。</param>
        /// <returns>ResultStatus型。</returns>
        /// <exception cref="SDKLibraryNotSupportedException">未対応のファイルタイプ例外。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">anyParameterList要素数超過例外。</exception>
        /// <exception cref="SDKLibraryException">SDKライブラリ例外。</exception>
        public override ResultStatus SendToRaw(
            String fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL
            , String AppNode, Int32 port, Int32[] anyParameterList)
        {

            // The result starts empty: ResultStatusInfo is always copied, DriverJobID only on
            // status "1", and ErrorInfo only on any other status.
            ResultStatus result = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.ResultStatusNS.ResultStatus response = null;
            // Every accepted case overwrites this initial value and the default case throws, so
            // the noOutput initializer is never what gets forwarded.
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes mpFileType =
               DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;

            // This overload accepts eight values, NoOutput through XPS; any other value, such as
            // an integer cast to PrintFileTypes outside the enum's members, reaches the default
            // case.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.noOutput;    // NoOuput
                    break;

                case PrintFileTypes.PCL:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pcl;    // PCL
                    break;

                case PrintFileTypes.PCLXL:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pclxl;    // PCLXL
                    break;

                case PrintFileTypes.PDF:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pdf;    // PDF
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.ps;    // PS
                    break;

                case PrintFileTypes.TIFF:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.tiff;    // TIFF
                    break;

                case PrintFileTypes.JPEG:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.jpeg;    // JPEG
                    break;

                case PrintFileTypes.XPS:
                    mpFileType = (DevResExtStartJobNS.PrintFileTypes)(-1);    // XPS
                    break;

                // The message is written as a fatal trace before the throw, so the rejection is
                // recorded whatever the caller does with the exception; it is thrown outside the
                // try block and so is not converted by the helper.
                default:
                    SDKLibraryNotSupportedException sdklibraryexception = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(sdklibraryexception.Message, m_MFPLogInfo);
                    throw sdklibraryexception;
            }

            // A null list and lists of zero to three entries pass; a list of four, for example {1,
            // 2, 3, 4}, is rejected. Because this check follows the type switch, a call with both
            // an unsupported type and too many entries reports the type error.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sdklibraryargumentoutofrangeexception = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(sdklibraryargumentoutofrangeexception.Message, m_MFPLogInfo);
                throw sdklibraryargumentoutofrangeexception;
            }

            try
            {
                // Only the file type is translated; the other arguments, including a null or short
                // anyParameterList, are forwarded to the 2.0 manager unchanged.
                response = m_Main.SendToRaw(fileName, mpFileType, fileStream,
                        PJL, AppNode, port, anyParameterList);

                // The whole response is traced as XML. If m_Main returns null, this call throws
                // and the exception goes to the catch block below.
                SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = response.ResultStatusInfo;

                // Success is detected by comparing the status to the string "1"; any other value,
                // including null, takes the error branch.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = response.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = response.ResultStatusInfo;

                    // A new ErrorInfo is built and filled from response.ErrorInfo. If the response
                    // carries no ErrorInfo, reading Code throws inside the try and is converted
                    // like any other failure.
                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = response.ErrorInfo.Code;

                    result.ErrorInfo.Description = response.ErrorInfo.Description;
                }

                // The returned object is the SequencePull type, never the 2.0 response itself;
                // callers see only the fields copied above.
                return result;
            }
            catch (Exception exception)
            {
                // Every exception raised after the argument checks, whether from the manager, the
                // tracing or the copying, is turned into an SDKLibraryException here, logged as
                // fatal, and thrown in place of the original.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);

                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// 印刷データをプロキシ経由で機器に送信する。
        /// </summary>
        /// <param name="fileName">
        /// 登録済ファイル名、登録済ファイル名（取出し未指定文書・ボックス対象のみ）ファイル名。
        /// </param>
        /// <param name="fileType">
        /// 印刷データのファイルタイプ。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// データのファイルタイプ。
        /// getPrintDataStreamの場合は送受信制御メッセージの「生成オプション」に指定する
        /// ファイルタイプ。
        /// createPJLStreamの場合は不正とする。
        /// </param>
        /// <param name="fileStream">
        /// ファイルストリーム。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に
        /// 送るデータストリーム。getPrintDataStreamの場合は送受信制御メッセージに取り込む
        /// 生成データに対するレイアウト指示文書の抽出規制オプション。createPJLStreamの場合はnullを指定する。
        /// </param>
        /// <param name="PJL">
        /// PJLストリーム。sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy),
        /// getPrintDataStreamの場合は無視される。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーションノード名。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// 送受信制御メッセージの通信制御LQに指定する送り元機能名。
        /// getPrintDataStreamの場合は送受信制御メッセージの生成LQに指定する送り元機能名。
        /// createPJLStreamの場合は”AppNode”とする。
        /// </param>
        /// <param name="port">S.24[I/O通信ポートNo.]参照。</param>
        /// <param name="anyParameterList">S.24[I/O通信ポートNo.]参照。</param>
        /// <param name="proxyAddress">プロキシサーバ名。</param>
        /// <param name="proxyPort">プロキシサーバポート番号。</param>
        /// <param name="proxyUserName">プロキシ認証ユーザ名。</param>
        /// <param name="proxyPassword">プロキシ認証パスワード。</param>
        /// <returns>ResultStatus型。</returns>
        /// <exception cref="SDKLibraryNotSupportedException">未対応のファイルタイプ例外。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">anyParameterList要素数超過例外。</exception>
        /// <exception cref="SDKLibraryException">SDKライブラリ例外。</exception>
        public override ResultStatus SendToRaw(
            System.String fileName, PrintFileTypes fileType, Stream fileStream
            , Stream PJL, String AppNode, Int32 port
            , Int32[] anyParameterList, String proxyAddress, Int32 proxyPort
            , String proxyUserName, String proxyPassword)
        {

            // This proxy overload follows the same result-building rules as the overload without
            // proxy settings.
            ResultStatus result = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.ResultStatusNS.ResultStatus response = null;
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes mpFileType =
               DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;

            // The mapping matches the non-proxy overload exactly, including the eight accepted
            // values and the XPS case.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.noOutput;    // NoOuput
                    break;

                case PrintFileTypes.PCL:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pcl;    // PCL
                    break;

                case PrintFileTypes.PCLXL:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pclxl;    // PCLXL
                    break;

                case PrintFileTypes.PDF:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.pdf;    // PDF
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.ps;    // PS
                    break;

                case PrintFileTypes.TIFF:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.tiff;    // TIFF
                    break;

                case PrintFileTypes.JPEG:
                    mpFileType = DevResExtStartJobNS.PrintFileTypes.jpeg;    // JPEG
                    break;

                case PrintFileTypes.XPS:
                    mpFileType = (DevResExtStartJobNS.PrintFileTypes)(-1);    // XPS
                    break;

                default:
                    SDKLibraryNotSupportedException sdklibraryexception = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(sdklibraryexception.Message, m_MFPLogInfo);
                    throw sdklibraryexception;
            }

            // This runs the same three-entry limit after the type switch and outside the try, so
            // its exception is not passed through the helper.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sdklibraryargumentoutofrangeexception = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(sdklibraryargumentoutofrangeexception.Message, m_MFPLogInfo);
                throw sdklibraryargumentoutofrangeexception;
            }

            try
            {
                // The four proxy values are passed straight through after the common arguments and
                // are not examined or validated here.
                response = m_Main.SendToRaw(fileName, mpFileType, fileStream,
                        PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = response.ResultStatusInfo;

                // As in the non-proxy overload, only status "1" copies DriverJobID; every other
                // status copies the error code and description.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = response.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = response.ResultStatusInfo;

                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = response.ErrorInfo.Code;

                    result.ErrorInfo.Description = response.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception exception)
            {
                // The conversion, fatal logging and rethrow match the non-proxy overload.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);

                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// sendToRawJobで送信ジョブ用のStream送信を行う。
        /// </summary>
        /// <param name="fileStream">送信ジョブ用のStreamデータ。</param>
        /// <param name="port">I/O通信ポートNo.。</param>
        /// <returns>ResultStatus型。</returns>
        /// <exception cref="SDKLibraryException">SDKライブラリ例外。</exception>
        public override ResultStatus SendToRaw(Stream fileStream, Int32 port)
        {
            // This overload takes only a stream and a port, so it has no file-type mapping and no
            // anyParameterList check; every failure, including bad arguments rejected by the
            // manager, comes through the catch block.
            ResultStatus result = new ResultStatus();
            
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.ResultStatusNS.ResultStatus response = null;
            
            try
            {
                // The stream and port are handed to the manager as received.
                response = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(response.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = response.ResultStatusInfo;

                // On status "1" nothing beyond ResultStatusInfo is copied, so DriverJobID and
                // ErrorInfo stay unset in the returned object.
                if (result.ResultStatusInfo == "1")
                {

                }
                else
                {
                    // For any status other than "1", the error code and description are copied
                    // into a new ErrorInfo, as in the other SendToRaw overloads.
                    result.ResultStatusInfo = response.ResultStatusInfo;

                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = response.ErrorInfo.Code;

                    result.ErrorInfo.Description = response.ErrorInfo.Description;
                }

                return result;
            }
            catch (Exception exception)
            {
                // The conversion, fatal logging and rethrow match the other overloads.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);

                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// sendToRawの生成データ部を取得する。
        /// </summary>
        /// <param name="fileName">
        /// 登録済ファイル名、登録済ファイル名（取出し未指定文書・ボックス対象のみ） ファイル
        /// </param>
        /// <param name="fileType">
        /// 印刷データのファイルタイプ。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// データのファイルタイプ。
        /// getPrintDataStreamの場合は送受信制御メッセージの「生成オプション」に指定する
        /// ファイルタイプ。
        /// createPJLStreamの場合は不正とする。
        /// </param>
        /// <param name="fileStream">
        /// ファイルストリーム。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// データストリーム。getPrintDataStreamの場合は送受信制御メッセージに取り込む
        /// 生成データに対するレイアウト指示文書の抽出規制オプション。createPJLStreamの場合はnullを指定する。
        /// </param>
        /// <param name="PJL">
        /// PJLストリーム。sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy),
        /// getPrintDataStreamの場合は無視される。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーションノード名。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// 送受信制御メッセージの通信制御LQに指定する送り元機能名。
        /// getPrintDataStreamの場合は送受信制御メッセージの生成LQに指定する送り元機能名。
        /// createPJLStreamの場合は”AppNode”とする。
        /// </param>
        /// <param name="anyParameterList">S.24[I/O通信ポートNo.]参照。</param>
        /// <returns>PrintData型。</returns>
        /// <exception cref="SDKLibraryNotSupportedException">未対応のファイルタイプ例外。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">anyParameterList要素数超過例外。</exception>
        /// <exception cref="SDKLibraryException">SDKライブラリ例外。</exception>
        public override PrintData GetPrintDataStream(String fileName, PrintFileTypes fileType,
            Stream fileStream, Stream PJL, String AppNode, Int32[] anyParameterList)
        {
            // printData stays null unless the manager returns a response, so a null response from
            // m_Main becomes a null return rather than an exception.
            PrintData printData = null;
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes mpFileType =
               DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;


            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintData response = null;

            // Only five types are accepted here: PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput,
            // JPEG and XPS, which SendToRaw accepts, fall to the default case and throw.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;    // PCL
                    break;

                case PrintFileTypes.PCLXL:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;    // PCLXL
                    break;

                case PrintFileTypes.PDF:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;    // PDF
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.ps;    // PS
                    break;

                case PrintFileTypes.TIFF:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;    // TIFF
                    break;

                default:
                    SDKLibraryNotSupportedException sdklibraryexception = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(sdklibraryexception.Message, m_MFPLogInfo);
                    throw sdklibraryexception;
            }

            // This applies the same three-entry limit, checked after the type switch and outside
            // the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sdklibraryargumentoutofrangeexception = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(sdklibraryargumentoutofrangeexception.Message, m_MFPLogInfo);
                throw sdklibraryargumentoutofrangeexception;
            }

            try
            {
                // No port is passed here, unlike SendToRaw; fileStream is forwarded as given.
                response = m_Main.GetPrintDataStream(fileName, mpFileType, fileStream,
                        PJL, AppNode, anyParameterList);

                // A null response skips both the copy and the DriverJobID trace, so nothing is
                // logged for that case.
                if (response != null)
                {
                    printData = new PrintData();
                    printData.DriverJobID = response.DriverJobID;
                    // The stream object from the response is assigned as is; this method neither
                    // reads it nor repositions it.
                    printData.PrintStream = response.PrintStream;

                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }

                // The return value is either null or a PrintData carrying both DriverJobID and
                // PrintStream.
                return printData;
            }
            catch (Exception exception)
            {
                // The conversion, fatal logging and rethrow match the SendToRaw overloads.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);

                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// sendToRawのPJL部を取得する。
        /// </summary>
        /// <param name="fileName">
        /// 登録済ファイル名、登録済ファイル名（取出し未指定文書・ボックス対象のみ） ファイル名。
        /// </param>
        /// <param name="fileType">
        /// 印刷データのファイルタイプ。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// データのファイルタイプ。
        /// getPrintDataStreamの場合は送受信制御メッセージの「生成オプション」に指定する
        /// ファイルタイプ。
        /// createPJLStreamの場合は不正とする。
        /// </param>
        /// <param name="PJL">
        /// PJLストリーム。sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy),
        /// getPrintDataStreamの場合は無視される。
        /// </param>
        /// <param name="AppNode">
        /// アプリケーションノード名。
        /// sendToRaw,sendToRaw(anyParameterListあり),sendToRaw(proxy)の場合は機器に送る
        /// 送受信制御メッセージの通信制御LQに指定する送り元機能名。
        /// getPrintDataStreamの場合は送受信制御メッセージの生成LQに指定する送り元機能名。
        /// createPJLStreamの場合は”AppNode”とする。
        /// </param>
        /// <param name="anyParameterList">S.24[I/O通信ポートNo.]参照。</param>
        /// <returns>PJLData型。</returns>
        /// <exception cref="SDKLibraryNotSupportedException">未対応のファイルタイプ例外。</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">anyParameterList要素数超過例外。</exception>
        /// <exception cref="SDKLibraryException">SDKライブラリ例外。</exception>
        public override PJLData CreatePJLStream(String fileName, PrintFileTypes fileType,
            Stream PJL, String AppNode, Int32[] anyParameterList)
        {
            // The same initializer rule applies: every accepted case overwrites it and the default
            // case throws.
            DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes mpFileType =
               DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;

            // Seven types are accepted, PCL through XPS; only NoOutput and values outside the enum
            // reach the default case.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;    // PCL
                    break;

                case PrintFileTypes.PCLXL:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;    // PCLXL
                    break;

                case PrintFileTypes.PDF:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;    // PDF
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.ps;    // PS
                    break;

                case PrintFileTypes.TIFF:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;    // TIFF
                    break;

                case PrintFileTypes.JPEG:
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.jpeg;    // JPEG
                    break;

                case PrintFileTypes.XPS:
                    // Here XPS maps to the named xps member of the 2.0 enum.
                    mpFileType = DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PrintFileTypes.xps;    // XPS
                    break;

                default:
                    SDKLibraryNotSupportedException sdklibraryexception = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(sdklibraryexception.Message, m_MFPLogInfo);
                    throw sdklibraryexception;
            }

            // This applies the same three-entry limit, checked after the type switch and outside
            // the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException sdklibraryargumentoutofrangeexception = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(sdklibraryargumentoutofrangeexception.Message, m_MFPLogInfo);
                throw sdklibraryargumentoutofrangeexception;
            }

            try
            {
                // Unlike GetPrintDataStream, the response is not checked for null. A null
                // response, or one without a PJLStream, throws on the traces below and is
                // converted in the catch block.
                DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS.PJLData response =
                    m_Main.CreatePJLStream(fileName, mpFileType, PJL, AppNode,
                        anyParameterList);

                SDKTrace.Trace("DriverJobID=" + response.DriverJobID, m_MFPLogInfo);
                // The size comes from the response stream's Length property before the stream is
                // handed to the caller; an exception from that property is handled by the catch
                // block.
                SDKTrace.Trace("PJL Size=" + response.PJLStream.Length.ToString(), m_MFPLogInfo);

                // Only DriverJobID and the PJL stream are carried over into the SequencePull
                // PJLData.
                PJLData pjlData = new PJLData();
                pjlData.DriverJobID = response.DriverJobID;
                pjlData.PJLStream = response.PJLStream;

                return pjlData;
            }
            catch (Exception exception)
            {
                // The conversion, fatal logging and rethrow match the other operations.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);

                throw sdkLibraryException;
            }
        }
    }
}
