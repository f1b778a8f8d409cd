/*
 * Adapts the SDK's print-job calls to the MessagePull 3.6 library. Each method first translates
 * the caller's print file type into the device-side enumeration and rejects unsupported types and
 * anyParameterList arrays longer than three entries. It then delegates to the MainControlManager
 * held in m_Main and copies the returned fields into the SDK's own ResultStatus, PrintData or
 * PJLData types. Device results are traced through SDKTrace with m_MFPLogInfo. Validation failures
 * are logged as fatal and thrown as they are, while anything thrown by the delegated call or the
 * copying is converted by SDKLibraryExceptionHelper and then logged and rethrown; the set of
 * accepted file types differs from method to method.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Job
{
    /// <summary>
    /// 印刷ジョブ送信機能実装
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// NOT_SUPPORTED_FILETYPE
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// MessagePull3.6Libraryのメインクラス
        /// </summary>
        private MessagePull3_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Job(MessagePull3_6Library.MainControlManager main)
            : base()
        {
            // Every operation in this class delegates to this instance, and the constructor stores
            // it without checking it. If it is null, the failure appears only when a method
            // reaches its try block, where the catch converts the resulting exception like any
            // other.
            m_Main = main;
        }

        /// <summary>
        /// Raw印刷データストリームを送信する
        /// </summary>                     
        /// <param name='fileName' mmi:refid='sendToRawPG.fileName'>
        /// 印刷する文書名。
        /// </param>
        /// <param name='fileType' mmi:refid='sendToRawPG.fileType'>
        /// 印刷帳票ファイルの種類。
        /// </param>
        /// <param name='fileStream' mmi:refid='sendToRawPG.fileStream'>
        /// PostScript、プリンタランゲージ、PDFまたはTIFF形式のデータStream。
        /// </param>
        /// <param name='PJL' mmi:refid='sendToRawPG.PJL'>
        /// PJL Stream。
        /// </param>
        /// <param name='AppNode' mmi:refid='sendToRawPG.AppNode'>
        /// アプリケーションノード。
        /// </param>
        /// <param name='port' mmi:refid='sendToRawPG.port'>
        /// 印刷するポート。
        /// </param>
        /// <param name='anyParameterList' mmi:refid='sendToRawPG.anyParameterList'>
        /// 固有プロトコルで所定の印刷処理を行うための情報。
        /// </param>
        /// <returns mmi:refid='sendToRawPG.status' />
        ///
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ConnectionException">
        /// 既に接続している相手ではない場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ParameterException">
        /// anyParameterListの設定内容が不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.RequestException">
        /// 機器にリクエストを送信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SendException">
        /// データを送信できなかった場合。
        /// </exception>        
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseException">
        /// 機器からのレスポンスが不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseEmptyException">
        /// 機器からのレスポンスが空の場合
        /// </exception>    
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ReceiveException">
        /// データを受信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">
        /// 機器へ特定の処理を要求したが、サポートしていなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// 指定した機能に対して、anyParameterListの指定内容が不正であった場合。
        /// </exception>

        /// <remarks>
        /// fileTypeで指定した印刷帳票ファイルの種類のファイル(\XML\Data\Job\*.jdf)をfileStreamを編集する。
        /// 条件を満たさない場合は引数の値で送信する。
        /// 機器に送信された印刷ジョブの状態を、Messageプロトコルで取得する。
        /// </remarks>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // A new result is built on every call and filled only from the device result. The same
            // object is returned on both the success path and the device-reported error path.
            IF.ResultStatusNS.ResultStatus results = new IF.ResultStatusNS.ResultStatus();
            // Stays null until the delegated call returns. If that call throws, this value is
            // never read.
            MessagePull3_6Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            // The initial NoOutput is only a placeholder. Every case that continues to the device
            // call assigns a value and the default branch throws, so the value actually sent is
            // always chosen by fileType.
            MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // The SDK enumeration is mapped onto the MessagePull 3.6 one case by case rather than
            // by a numeric cast. This overload accepts NoOutput, PCL, PCLXL, PDF, POSTSCRIPT,
            // TIFF, JPEG and XPS.
            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS is not mapped to a named member here. The raw value -1 is cast to the
                    // device enumeration and passed on, unlike CreatePJLStream, which maps XPS to
                    // the device XPS member.
                    devRes = (MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                // Any other value ends up here, including an integer cast to the SDK enumeration
                // that matches no member. The exception is logged as fatal and thrown before
                // m_Main is called. Because this is outside the try block, it reaches the caller
                // as SDKLibraryNotSupportedException without passing through the conversion
                // helper.
                default:
                    SDKLibraryNotSupportedException nex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nex.Message, m_MFPLogInfo);
                    throw nex;
            }

            // Checked after the file type, so an unsupported fileType is reported even when the
            // list is also too long. A null list or one with zero to three entries passes; a list
            // of length 3 is forwarded, while a list of length 4 throws
            // SDKLibraryArgumentOutOfRangeException naming anyParameterList. The values of the
            // entries are not examined here.
            if(anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo); 
                throw ex;
            }

            // Only the delegated call and the copying of its result are wrapped. Any exception
            // raised there, whatever its type, is converted in the catch below.
            try
            {
                // fileName, fileStream, PJL, AppNode, port and anyParameterList are passed through
                // unchanged; only the file type has been translated.
                resultStatus = m_Main.SendToRaw(fileName, devRes, fileStream, PJL, AppNode, port, anyParameterList);

                // The whole device result is written to the trace as XML before it is interpreted,
                // so the raw status is logged even when the error path is taken.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                results.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // Only the literal string "1" counts as success. Any other value, null included,
                // takes the error path.
                if (results.ResultStatusInfo == "1")
                {
                    // The driver job ID is copied and traced only on success. On the error path
                    // this method does not set DriverJobID.
                    results.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + results.DriverJobID, m_MFPLogInfo);

                }
                else
                {
                    results.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    // A new SDK ErrorInfo is created rather than reusing the device object, and
                    // exactly two fields, Code and Description, are copied into it.
                    results.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();

                    results.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    results.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                // Returned both on success and on a device-reported failure. A failure status
                // reaches the caller through ResultStatusInfo and ErrorInfo, not as an exception.
                return results;
            }
            catch (Exception ex)
            {
                // Whatever was thrown, including anything raised while copying the result, is
                // mapped by the helper to an SDKLibraryException. The mapped exception, not the
                // original, is logged as fatal and thrown to the caller.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }

        }

        /// <summary>
        /// Raw印刷データストリームを送信する(限定公開API)
        /// </summary>                     
        /// <param name='fileName' mmi:refid='sendToRawPG.fileName'>
        /// 印刷する文書名。
        /// </param>
        /// <param name='fileType' mmi:refid='sendToRawPG.fileType'>
        /// 印刷帳票ファイルの種類。
        /// </param>
        /// <param name='fileStream' mmi:refid='sendToRawPG.fileStream'>
        /// PostScript、プリンタランゲージ、PDFまたはTIFF形式のデータStream。
        /// </param>
        /// <param name='PJL' mmi:refid='sendToRawPG.PJL'>
        /// PJL Stream。
        /// </param>
        /// <param name='AppNode' mmi:refid='sendToRawPG.AppNode'>
        /// アプリケーションノード。
        /// </param>
        /// <param name='port' mmi:refid='sendToRawPG.port'>
        /// 印刷するポート。
        /// </param>
        /// <param name='anyParameterList' mmi:refid='sendToRawPG.anyParameterList'>
        /// 固有プロトコルで所定の印刷処理を行うための情報。
        /// </param>
        /// <param name='proxyAddress'>
        /// IPPS/IPPSSで使用するプロキシサーバのIPアドレス
        /// </param>
        /// <param name='proxyPort'>
        /// IPPS/IPPSSで使用するプロキシサーバのポート番号
        /// </param>
        /// <param name='proxyUserName'>
        /// IPPS/IPPSSで使用するプロキシサーバのログインユーザ
        /// </param>
        /// <param name='proxyPassword'>
        /// IPPS/IPPSSで使用するプロキシサーバのログインパスワード
        /// </param>
        /// <returns mmi:refid='sendToRawPG.status' />
        ///
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ConnectionException">
        /// 既に接続している相手ではない場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ParameterException">
        /// anyParameterListの設定内容が不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.RequestException">
        /// 機器にリクエストを送信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SendException">
        /// データを送信できなかった場合。
        /// </exception>        
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseException">
        /// 機器からのレスポンスが不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseEmptyException">
        /// 機器からのレスポンスが空の場合
        /// </exception>    
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ReceiveException">
        /// データを受信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">
        /// 機器へ特定の処理を要求したが、サポートしていなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// 指定した機能に対して、anyParameterListの指定内容が不正であった場合。
        /// </exception>

        /// <remarks>
        /// fileTypeで指定した印刷帳票ファイルの種類のファイル(\XML\Data\Job\*.jdf)をfileStreamを編集する。
        /// 条件を満たさない場合は引数の値で送信する。
        /// 機器に送信された印刷ジョブの状態を、Messageプロトコルで取得する。
        /// </remarks>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Builds its result exactly as the shorter overload does. The only difference is the
            // four proxy arguments forwarded to the device call.
            IF.ResultStatusNS.ResultStatus results = new IF.ResultStatusNS.ResultStatus();
            MessagePull3_6Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Accepts the same file types as the shorter overload, with XPS again passed as -1.
            // Both overloads therefore reject the same fileType values before m_Main is called.
            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    devRes = (MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException nex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nex.Message, m_MFPLogInfo);
                    throw nex;
            }

            // Same limit of three entries as the shorter overload. It is checked after the file
            // type and outside the try, so the exception is thrown directly without conversion.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // proxyAddress, proxyPort, proxyUserName and proxyPassword are neither checked nor
                // traced here. They are handed straight to the matching MessagePull 3.6 overload
                // along with the translated file type.
                resultStatus = m_Main.SendToRaw(fileName, devRes, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                results.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // Success is again the literal string "1". Both branches copy the same fields as
                // in the shorter overload.
                if (results.ResultStatusInfo == "1")
                {
                    results.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + results.DriverJobID, m_MFPLogInfo);

                }
                else
                {
                    results.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    results.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();

                    results.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    results.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return results;
            }
            catch (Exception ex)
            {
                // Same conversion as the other methods: the helper's SDKLibraryException replaces
                // the original before it is logged and thrown.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }

        }


        /// <summary>
        /// Raw印刷データストリームを送信する(限定公開API)
        /// </summary>                     
        /// <param name='fileStream'>
        /// PDF形式のデータStream。
        /// </param>
        /// <param name='port'>
        /// 印刷するポート。
        /// </param>
        /// <returns mmi:refid='sendToRawPG.status' />
        ///
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ConnectionException">
        /// 既に接続している相手ではない場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.RequestException">
        /// 機器にリクエストを送信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SendException">
        /// データを送信できなかった場合。
        /// </exception>        
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseException">
        /// 機器からのレスポンスが不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseEmptyException">
        /// 機器からのレスポンスが空の場合
        /// </exception>    
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ReceiveException">
        /// データを受信できなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">
        /// 機器へ特定の処理を要求したが、サポートしていなかった場合。
        /// </exception>

        /// <remarks>
        /// 機器に送信された印刷ジョブの状態を、Messageプロトコルで取得する。
        /// </remarks>
        public override IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // This overload takes no file type and no parameter list, so there is no translation
            // or validation step. The stream and port go to m_Main exactly as given.
            IF.ResultStatusNS.ResultStatus results = new IF.ResultStatusNS.ResultStatus();
            MessagePull3_6Library.IF.ResultStatusNS.ResultStatus resultStatus = null;

            try
            {
                // Calls the two-argument device overload, so no file name, PJL, application node
                // or proxy settings take part in this request.
                resultStatus = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                results.ResultStatusInfo = resultStatus.ResultStatusInfo;
                // The success branch is empty. Unlike the other SendToRaw overloads, no
                // DriverJobID is copied, so on success the caller receives only ResultStatusInfo.
                if (results.ResultStatusInfo == "1")
                {

                }
                else
                {
                    // Error details are copied the same way as in the other overloads: a new
                    // ErrorInfo with Code and Description taken from the device result.
                    results.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    results.ErrorInfo = new IF.ResultStatusNS.ErrorInfo();

                    results.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    results.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return results;
            }
            catch (Exception ex)
            {
                // Any exception from the device call or from the copying is converted and logged
                // as fatal here. Because there is no validation step, this catch is the only place
                // this overload throws.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }

        }



        /// <summary>
        /// 印刷データストリームを作成する
        /// </summary>                     
        /// <param name='fileName' mmi:refid='sendToRawPG.fileName'>
        /// 印刷する文書名。
        /// </param>
        /// <param name='fileType' mmi:refid='sendToRawPG.fileType'>
        /// 印刷帳票ファイルの種類。
        /// </param>
        /// <param name='fileStream' mmi:refid='sendToRawPG.fileStream'>
        /// PostScript、プリンタランゲージ、PDFまたはTIFF形式のデータStream。
        /// </param>
        /// <param name='PJL' mmi:refid='sendToRawPG.PJL'>
        /// PJL Stream。
        /// </param>
        /// <param name='AppNode' mmi:refid='sendToRawPG.AppNode'>
        /// アプリケーションノード。
        /// </param>
        /// <param name='anyParameterList' mmi:refid='sendToRawPG.anyParameterList'>
        /// 固有プロトコルで所定の印刷処理を行うための情報。
        /// </param>
        /// <returns>
        /// 印刷データストリーム
        /// </returns>
        ///
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ParameterException">
        /// anyParameterListの設定内容が不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SendException">
        /// データを送信できなかった場合。
        /// </exception>        
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseException">
        /// 機器からのレスポンスが不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseEmptyException">
        /// 機器からのレスポンスが空の場合
        /// </exception>    
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">
        /// 機器へ特定の処理を要求したが、サポートしていなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// 指定した機能に対して、anyParameterListの指定内容が不正であった場合。
        /// </exception>

        /// <remarks>
        /// fileTypeで指定した印刷帳票ファイルの種類のファイル(\XML\Data\Job\*.jdf)をfileStreamを編集する。
        /// 条件を満たさない場合は引数の値で送信する。
        /// 機器に送信された印刷ジョブの状態を、Messageプロトコルで取得する。
        /// </remarks>
        public override IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless the device library returns a non-null PrintData. A null device
            // result is therefore passed back to the caller as null rather than being treated as
            // an error.
            IF.ResStartJobNS.PrintData ret = null;

            MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Narrower than SendToRaw: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF have cases.
            // NoOutput, JPEG and XPS fall to the default branch and throw
            // SDKLibraryNotSupportedException.
            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException nex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nex.Message, m_MFPLogInfo);
                    throw nex;
            }


            // Holds the device-side PrintData. It is declared before validation so that the try
            // block can assign it and the null test below can read it.
            MessagePull3_6Library.IF.DevResExtStartJobNS.PrintData wk = null;
            // Same three-entry limit as the send methods. A four-entry list is rejected before
            // m_Main is called, and the exception is not converted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // No port is involved. The device library builds the print data and returns it to
                // this method instead of reporting a job status.
                wk = m_Main.GetPrintDataStream(fileName, devRes, fileStream, PJL, AppNode, anyParameterList);

                // A null device result skips both the copy and the trace. In that case null is
                // returned and nothing is written to the log for the result.
                if (wk != null)
                {
                    // The device PrintData is repacked into the SDK's PrintData type with two
                    // fields, DriverJobID and PrintStream, so the caller gets only the SDK type.
                    ret = new IF.ResStartJobNS.PrintData();
                    ret.DriverJobID = wk.DriverJobID;
                    // The stream is taken from the device result without being read, rewound or
                    // checked here.
                    ret.PrintStream = wk.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + ret.DriverJobID, m_MFPLogInfo);
                }
                return ret;
            }
            catch (Exception ex)
            {
                // As in the send methods, only failures inside the try are converted. The file
                // type and list checks above throw their own exception types directly.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// <summary>
        /// PJLデータストリームを作成する
        /// </summary>                     
        /// <param name='fileName' mmi:refid='sendToRawPG.fileName'>
        /// 印刷する文書名。
        /// </param>
        /// <param name='fileType' mmi:refid='sendToRawPG.fileType'>
        /// 印刷帳票ファイルの種類。
        /// </param>
        /// <param name='PJL' mmi:refid='sendToRawPG.PJL'>
        /// PJL Stream。
        /// </param>
        /// <param name='AppNode' mmi:refid='sendToRawPG.AppNode'>
        /// アプリケーションノード。
        /// </param>
        /// <param name='anyParameterList' mmi:refid='sendToRawPG.anyParameterList'>
        /// 固有プロトコルで所定の印刷処理を行うための情報。
        /// </param>
        /// <returns>
        /// PJLデータストリーム
        /// </returns>
        ///
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ParameterException">
        /// anyParameterListの設定内容が不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SendException">
        /// データを送信できなかった場合。
        /// </exception>        
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseException">
        /// 機器からのレスポンスが不正な場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.ResponseEmptyException">
        /// 機器からのレスポンスが空の場合
        /// </exception>    
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException">
        /// 機器へ特定の処理を要求したが、サポートしていなかった場合。
        /// </exception>
        /// <exception cref="T:DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException">
        /// 指定した機能に対して、anyParameterListの指定内容が不正であった場合。
        /// </exception>

        /// <remarks>
        /// fileTypeで指定した印刷帳票ファイルの種類のファイル(\XML\Data\Job\*.jdf)をfileStreamを編集する。
        /// 条件を満たさない場合は引数の値で送信する。
        /// 機器に送信された印刷ジョブの状態を、Messageプロトコルで取得する。
        /// </remarks>
        public override IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, IF.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Uses its own file-type mapping, which differs from both GetPrintDataStream and the
            // SendToRaw overloads.
            MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS. NoOutput has no case and is
            // rejected by the default branch.
            switch (fileType)
            {
                case IF.ResStartJobNS.PrintFileTypes.PCL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.PDF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.TIFF:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF.ResStartJobNS.PrintFileTypes.JPEG:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                // Here XPS maps to the named XPS member of the device enumeration, not to the -1
                // value used by the SendToRaw overloads.
                case IF.ResStartJobNS.PrintFileTypes.XPS:
                    devRes = MessagePull3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException nex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nex.Message, m_MFPLogInfo);
                    throw nex;
            }

            // Same three-entry limit, checked after the file type, so an unsupported type is
            // reported first when both checks would fail.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // rc is used without a null test. If it were null, the dereference in the trace
                // below would throw inside the try, and the exception would reach the caller as a
                // converted SDKLibraryException.
                MessagePull3_6Library.IF.DevResExtStartJobNS.PJLData rc = m_Main.CreatePJLStream(fileName, devRes, PJL, AppNode, anyParameterList);

                // Both the job ID and the PJL length are traced before the SDK result is built, so
                // the log records them even if a later step fails.
                SDKTrace.Trace("DriverJobID=" + rc.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + rc.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The device PJLData is repacked into the SDK's PJLData type with the same two
                // fields, DriverJobID and PJLStream, so the caller receives only the SDK type.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData pjlData = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData();
                pjlData.DriverJobID = rc.DriverJobID;
                pjlData.PJLStream = rc.PJLStream;

                return pjlData;
            }
            catch (Exception ex)
            {
                // Conversion and fatal logging follow the same pattern as elsewhere in the class.
                // Errors raised while tracing or repacking are also caught here.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkex.Message, m_MFPLogInfo);
                throw sdkex;
            }
        }
    }
}
