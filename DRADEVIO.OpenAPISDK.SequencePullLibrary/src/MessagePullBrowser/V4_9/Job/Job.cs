/*
 * Adapts a 4.9 MainControlManager to the JobManager operations for raw printing. The file-based
 * methods map the SequencePull PrintFileTypes value to the 4.9 enum, reject an anyParameterList of
 * more than three entries, call the matching method on m_Main, and turn the 4.9 result into
 * SequencePull types. A failed check is logged as Fatal and thrown directly, before the try block.
 * Any exception inside the try is logged and rethrown as the SDKLibraryException that
 * SDKLibraryExceptionHelper.GetSDKLibraryException returns. m_Main is set once by the constructor
 * and is used by every call.
 */
using System;
using System.IO;
using SDKMessagePull4_9 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Global = DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Job
{
    /// <summary>ジョブクラス</summary>
    internal class Job : JobManager
    {
        #region public メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Job(SDKMessagePull4_9.MainControlManager main)
        {
            //MainControlManagerの設定
            m_Main = main;
        }

        /// <summary>
        /// RAW印刷
        /// MainControlManager.SendToRawを実行する。
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileStream">印刷ファイルストリーム</param>
        /// <param name="PJL">PJLファイルストリーム</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">送信ポート</param>
        /// <param name="anyParameterList">任意のパラメーター</param>
        public override SDKSequencePull.ResultStatusNS.ResultStatus SendToRaw(String fileName, SDKSequencePull.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList, String proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            // A new status is built for each call. Only the members that match the outcome are
            // filled: DriverJobID on success, ErrorInfo on failure.
            SDKSequencePull.ResultStatusNS.ResultStatus returnStatus = new SDKSequencePull.ResultStatusNS.ResultStatus();
            SDKMessagePull4_9.IF.ResultStatusNS.ResultStatus result = null;

            //印刷ファイルタイプ
            SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Every case that does not throw assigns paramFileType, so the NoOutput start value
            // never reaches m_Main. This overload accepts all eight listed types.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS is passed on as the value -1 cast to the 4.9 enum, not as a named
                    // member. CreatePJLStream uses the named XPS member instead.
                    paramFileType = unchecked((SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;
                default:
                    // This default case lies outside the try block. The caller therefore gets this
                    // SDKLibraryNotSupportedException as it is, without conversion by the helper,
                    // and it is logged as Fatal first.
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            //anyParameterListパラメーターチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // A null list is allowed, and so is any length from 0 to 3. For example, {1, 2, 3}
                // passes and {1, 2, 3, 4} throws. This check runs after the file-type switch, so
                // an unsupported type is reported ahead of a list that is too long.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // The proxy address, port, user name and password are forwarded as given. Nothing
                // here checks them.
                result = m_Main.SendToRaw(fileName, paramFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The full device result is traced as XML before it is read. The log therefore
                // shows failures exactly as the device reported them.
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);

                returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                // "1" is the success code. Any other string, including null, takes the error
                // branch.
                if (returnStatus.ResultStatusInfo == "1")
                {
                    // 正常終了
                    // DriverJobID
                    returnStatus.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                    // A new ErrorInfo receives Code and Description from the device result.
                    // DriverJobID stays unset on this path.
                    returnStatus.ErrorInfo = new SDKSequencePull.ResultStatusNS.ErrorInfo();
                    returnStatus.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnStatus.ErrorInfo.Description = result.ErrorInfo.Description;
                }

                return returnStatus;
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try block, including any from reading the
                // result, leaves as the converted SDKLibraryException.
                SDKLibraryException msgLibException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(msgLibException.Message, m_MFPLogInfo);
                throw msgLibException;
            }
        }

        /// <summary>
        /// RAW印刷
        /// MainControlManager.SendToRawを実行する。
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileStream">印刷ファイルストリーム</param>
        /// <param name="PJL">PJLファイルストリーム</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="port">送信ポート</param>
        /// <param name="anyParameterList">任意のパラメーター</param>
        public override SDKSequencePull.ResultStatusNS.ResultStatus SendToRaw(String fileName, SDKSequencePull.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int port, int[] anyParameterList)
        {
            // Same flow as the proxy overload, but m_Main.SendToRaw is called without proxy
            // arguments.
            SDKSequencePull.ResultStatusNS.ResultStatus returnStatus = new SDKSequencePull.ResultStatusNS.ResultStatus();
            SDKMessagePull4_9.IF.ResultStatusNS.ResultStatus result = null;

            //印刷ファイルタイプ
            SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // All eight listed types are accepted, and XPS is again sent as the raw value -1. Any
            // other value throws SDKLibraryNotSupportedException before the device is contacted.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    paramFileType = unchecked((SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            //anyParameterListパラメーターチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // The same three-entry limit applies. A null list passes.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                result = m_Main.SendToRaw(fileName, paramFileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);

                returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                // On "1" the DriverJobID is copied and traced. Otherwise an ErrorInfo is built
                // from the device's code and description.
                if (returnStatus.ResultStatusInfo == "1")
                {
                    // 正常終了
                    // DriverJobID
                    returnStatus.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                    returnStatus.ErrorInfo = new SDKSequencePull.ResultStatusNS.ErrorInfo();
                    returnStatus.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnStatus.ErrorInfo.Description = result.ErrorInfo.Description;
                }

                return returnStatus;
            }
            catch (Exception ex)
            {
                // Exceptions from the device call or from reading its result are converted and
                // logged before they are rethrown.
                SDKLibraryException msgLibException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(msgLibException.Message, m_MFPLogInfo);
                throw msgLibException;
            }
        }

        /// <summary>
        /// 印刷ファイル送信(印刷ファイルのバイナリデータのみ送信)
        /// MainControlManager.SendToRawを実行する。
        /// </summary>
        /// <param name="fileStream">印刷ファイルストリーム</param>
        /// <param name="port">送信ポート</param>
        public override SDKSequencePull.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Sends only the stream bytes to the port. There is no file-type mapping, no
            // anyParameterList check, and no PJL or name is sent.
            SDKSequencePull.ResultStatusNS.ResultStatus returnStatus = new SDKSequencePull.ResultStatusNS.ResultStatus();
            SDKMessagePull4_9.IF.ResultStatusNS.ResultStatus result = null;

            try
            {
                result = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);

                returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                // The success branch is empty, so a successful status carries only
                // ResultStatusInfo and no DriverJobID.
                if (returnStatus.ResultStatusInfo == "1")
                {
                    // 正常終了
                }
                else
                {
                    // On failure the same ErrorInfo translation as in the other overloads is used.
                    returnStatus.ResultStatusInfo = result.ResultStatusInfo;
                    returnStatus.ErrorInfo = new SDKSequencePull.ResultStatusNS.ErrorInfo();
                    returnStatus.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnStatus.ErrorInfo.Description = result.ErrorInfo.Description;
                }

                return returnStatus;
            }
            catch (Exception ex)
            {
                // Any exception from the send or from reading the result is converted and
                // rethrown.
                SDKLibraryException msgLibException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(msgLibException.Message, m_MFPLogInfo);
                throw msgLibException;
            }
        }

        /// <summary>
        /// 印刷データストリーム作成
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileType">印刷ファイルタイプ</param>
        /// <param name="fileStream">印刷ファイルストリーム</param>
        /// <param name="PJL">PJLファイルストリーム</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">任意のパラメーター</param>
        /// <returns>印刷データ</returns>
        /// <exception cref="ArgumentOutOfRangeException">anyParameterList の要素数が 3より大きい場合</exception>
        public override SDKSequencePull.ResStartJobNS.PrintData GetPrintDataStream(String fileName, SDKSequencePull.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, String AppNode, int[] anyParameterList)
        {
            // The null start value is what the caller gets when m_Main returns no print data.
            SDKSequencePull.ResStartJobNS.PrintData printData = null;

            //印刷ファイルタイプ
            SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // The accepted set is narrower than in SendToRaw. NoOutput, JPEG and XPS fall to the
            // default case and throw SDKLibraryNotSupportedException.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            //anyParameterListパラメーターチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Same limit as elsewhere: null or up to three entries. The documented exception
                // type is SDKLibraryArgumentOutOfRangeException as thrown here.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // This method builds the data and returns it. Nothing is sent; the caller decides
                // where the stream goes.
                SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintData instance = m_Main.GetPrintDataStream(fileName, paramFileType, fileStream, PJL, AppNode, anyParameterList);

                // A null result from m_Main is passed on as null. No exception is raised for it.
                if (instance != null)
                {
                    printData = new SDKSequencePull.ResStartJobNS.PrintData();

                    printData.DriverJobID = instance.DriverJobID;
                    // The caller receives the PrintStream that m_Main produced, together with its
                    // DriverJobID.
                    printData.PrintStream = instance.PrintStream;

                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }

                return printData;
            }
            catch (Exception ex)
            {
                // Failures from m_Main or from building the result are converted and rethrown.
                SDKLibraryException msgLibException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(msgLibException.Message, m_MFPLogInfo);
                throw msgLibException;
            }
        }

        /// <summary>
        /// PJLデータストリーム作成
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileType">印刷ファイルタイプ</param>
        /// <param name="PJL">PJLファイルストリーム</param>
        /// <param name="AppNode">アプリケーションノード</param>
        /// <param name="anyParameterList">任意のパラメーター</param>
        /// <returns>PJLデータ</returns>
        /// <exception cref="ArgumentOutOfRangeException">anyParameterList の要素数が 3より大きい場合</exception>
        public override SDKSequencePull.ResStartJobNS.PJLData CreatePJLStream(String fileName, SDKSequencePull.ResStartJobNS.PrintFileTypes fileType, Stream PJL, String AppNode, int[] anyParameterList)
        {
            //印刷ファイルタイプ
            SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // This method accepts JPEG and XPS as named 4.9 members, unlike GetPrintDataStream.
            // NoOutput is rejected here as well.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.PostScript;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    paramFileType = SDKMessagePull4_9.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            //anyParameterListパラメーターチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Same three-entry limit, checked after the type mapping and before m_Main is
                // called.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // The result is used without a null check. A null instance throws at the trace
                // below, and the catch block converts that exception.
                SDKMessagePull4_9.IF.DevResExtStartJobNS.PJLData instance = m_Main.CreatePJLStream(fileName, paramFileType, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + instance.DriverJobID, m_MFPLogInfo);
                // Stream.Length needs a seekable stream. A NotSupportedException from it also ends
                // in the catch block, so the PJL data is not returned.
                SDKTrace.Trace("PJL Size=" + instance.PJLStream.Length.ToString(), m_MFPLogInfo);

                SDKSequencePull.ResStartJobNS.PJLData pjlData;
                // Only DriverJobID and PJLStream are carried into the SequencePull PJLData.
                pjlData = new SDKSequencePull.ResStartJobNS.PJLData();
                pjlData.DriverJobID = instance.DriverJobID;
                pjlData.PJLStream = instance.PJLStream;

                return pjlData;
            }
            catch (Exception ex)
            {
                // Every failure in this block is logged as Fatal and rethrown as an
                // SDKLibraryException.
                SDKLibraryException msgLibException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(msgLibException.Message, m_MFPLogInfo);
                throw msgLibException;
            }
        }

        #endregion

        #region private メンバ

        /// <summary>印刷ファイルタイプ情報エラーメッセージ</summary>
        private const String NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>MessageLinkLibraryのMainControlクラスのインスタンス</summary>
        private SDKMessagePull4_9.MainControlManager m_Main;

        #endregion
    }
}
