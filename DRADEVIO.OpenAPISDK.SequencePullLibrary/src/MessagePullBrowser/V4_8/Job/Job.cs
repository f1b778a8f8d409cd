/*
 * Adapts the sequence layer's print-job calls to the 4.8 message library held in m_Main. The
 * public methods taking a file type all follow one pattern. Each maps the sequence PrintFileTypes
 * value onto the message enum and rejects unsupported types and more than three print settings
 * with a logged exception. It then calls the matching MainControlManager method and copies the
 * result into sequence-layer types. Any exception raised during that call or the copy is converted
 * by SDKLibraryExceptionHelper, logged as fatal through m_MFPLogInfo, and rethrown. The
 * stream-and-port SendToRaw overload skips the mapping and checks and only delegates and
 * translates the status.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using SDKMessage4_8 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library;
using SDKSequencePullLibrary = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Job
{
    /// <summary>
    /// 「1:JobManagerで定義した抽象クラスの実体クラス」
    /// <para>
    /// 1.1 プリントジョブ実行・制御の処理を提供します。
    /// </para>
    /// </summary>
    class Job : JobManager
    {

        /// <summary>
        /// Message for the default branch of every file-type switch in this class.
        /// </summary>
        const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Main.cs ※1 のローカル変数
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager m_Main;

        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager main)
        {
            // The reference is stored without a null check; a null main fails at the first
            // delegated call, inside the try, so it surfaces as a converted SDKLibraryException.
            m_Main = main;
        }

        /// <summary>
        /// SDK機器にデータの出力を行います。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">プリント情報種類がPDLのときはプリントデータストリーム 
        /// プリント情報種類がPDFのときはDataPassにPDFファイルへのパス情報および印刷設定ファイルへのパス情報（PDFの印刷設定ファイルは任意、xmlフォーマットの設定ファイルを想定）をカンマで区切った文字列をセットする</param>
        /// <param name="PJL">PJLストリーム または PJLファイルパス情報</param>
        /// <param name="AppNode">SDK機器ネットワーク位置情報</param>
        /// <param name="port">通信用ポート番号(IPM固有値)</param>
        /// <param name="anyParameterList">印刷設定（排他オプション）</param>
        /// <param name="proxyAddress">proxy名（FQDN）</param>
        /// <param name="proxyPort">proxyのポート番号</param>
        /// <param name="proxyUserName">proxyに接続するために必要なユーザ名</param>
        /// <param name="proxyPassword">proxyに接続するために必要なパスワード</param>
        /// <returns>処理結果</returns>
        public override SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            string fileName,
                                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Created up front so that the status, DriverJobID or error details from the
            // message-layer result can be copied into it.
            SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus seqResultStatus = new SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            SDKMessage4_8.IF.ResultStatusNS.ResultStatus msgResultStatus = null;

            // Inに定義されたPrintFileTypes[fileType]をOutの定義に変換する
            SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;
            // Each sequence file type maps to the message member of the same name, except XPS,
            // which is passed as -1 cast to the message enum. Any value not listed here, such as
            // an out-of-range integer cast to the enum, reaches the default branch.
            switch (fileType)
            {
                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    printFileTypes = (SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                // This throw sits outside the try below, so the caller receives the
                // SDKLibraryNotSupportedException itself rather than a converted one.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // プリント設定のIndexチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // 4つ以上の指定はOutOfRange
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                // A null list or one with zero to three entries passes; for example, a length of 4
                // is rejected here. Like the file-type check, this throw happens before the try,
                // so it is not wrapped.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The try covers both the delegated call and the copy of its result, so a
            // NullReferenceException from a null result or a null ErrorInfo is also converted and
            // logged.
            try
            {
                msgResultStatus = m_Main.SendToRaw(fileName, printFileTypes, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);


                // The raw message-layer result is traced as XML before translation; a null result
                // throws here and goes to the catch.
                CommonLibrary.Logging.SDKTrace.Trace(msgResultStatus.XmlSerialize(), m_MFPLogInfo);
                seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                // Success is the exact string "1"; any other value, including null, takes the
                // error branch.
                if (seqResultStatus.ResultStatusInfo == "1")
                {
                    //DriverJobIDの受け渡し
                    seqResultStatus.DriverJobID = msgResultStatus.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + seqResultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                    seqResultStatus.ErrorInfo = new SDKSequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    // On a non-"1" status, the message result must carry an ErrorInfo; otherwise
                    // this line throws and the catch converts it.
                    seqResultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    seqResultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }
                return seqResultStatus;
            }
            catch (Exception ex)
            {
                // Whatever the message layer threw is turned into an SDKLibraryException, logged,
                // and thrown in place of the original exception.
                SDKLibraryException exmessage = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(exmessage.Message, m_MFPLogInfo);
                throw exmessage;
            }
        }

        /// <summary>
        /// SDK機器にデータの出力を行います。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">プリント情報種類がPDLのときはプリントデータストリーム 
        /// プリント情報種類がPDFのときはDataPassにPDFファイルへのパス情報および印刷設定ファイルへのパス情報（PDFの印刷設定は任意、xmlフォーマットの設定ファイルを想定）をカンマで区切った文字列をセットする</param>
        /// <param name="PJL">PJLストリーム または PJLファイルパス情報</param>
        /// <param name="AppNode">SDK機器ネットワーク位置情報</param>
        /// <param name="port">通信用ポート番号(IPM固有値)</param>
        /// <param name="anyParameterList">印刷設定（排他オプション）</param>
        /// <returns>処理結果</returns>
        public override SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            string fileName,
                                            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Follows the same flow as the proxy-aware overload above, but m_Main.SendToRaw is
            // called without any proxy address, port or credentials.
            SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus seqResultStatus = new SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            SDKMessage4_8.IF.ResultStatusNS.ResultStatus msgResultStatus = null;

            // Inに定義されたPrintFileTypes[fileType]をOutの定義に変換する
            SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;
            // Same mapping as the proxy overload, including XPS passed as -1 cast to the message
            // enum.
            switch (fileType)
            {
                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    printFileTypes = (SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // プリント設定のIndexチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // 4つ以上の指定はOutOfRange
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                // Up to three entries, or null, pass; four or more are rejected before any call is
                // made to m_Main.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // Parameters go through unchecked apart from the file type and list length; port,
                // AppNode and the streams are left to m_Main to validate.
                msgResultStatus = m_Main.SendToRaw(fileName, printFileTypes, fileStream, PJL, AppNode, port, anyParameterList);


                CommonLibrary.Logging.SDKTrace.Trace(msgResultStatus.XmlSerialize(), m_MFPLogInfo);
                seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                // Only "1" copies the DriverJobID; every other status copies the error code and
                // description instead.
                if (seqResultStatus.ResultStatusInfo == "1")
                {
                    //DriverJobIDの受け渡し
                    seqResultStatus.DriverJobID = msgResultStatus.DriverJobID;
                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + seqResultStatus.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                    seqResultStatus.ErrorInfo = new SDKSequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    seqResultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    seqResultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }
                return seqResultStatus;
            }
            catch (Exception ex)
            {
                // Any exception thrown during the call or the result copy ends up as a logged
                // SDKLibraryException.
                SDKLibraryException exmessage = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(exmessage.Message, m_MFPLogInfo);
                throw exmessage;
            }
        }

        /// <summary>
        /// SDK機器にデータの出力を行います。
        /// </summary>
        /// <param name="fileStream">プリント情報種類がPDLのときはプリントデータストリーム 
        /// プリント情報種類がPDFのときはDataPassにPDFファイルへのパス情報および印刷設定ファイルへのパス情報（PDFの印刷設定ファイルは任意、xmlフォーマットの設定ファイルを想定）をカンマで区切った文字列をセットする</param>
        /// <param name="port">通信用ポート番号(IPM固有値)</param>
        public override SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
                                            System.IO.Stream fileStream, int port)
        {
            //Seq Out
            SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus seqResultStatus = new SDKSequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            //Msg
            SDKMessage4_8.IF.ResultStatusNS.ResultStatus msgResultStatus = null;
            //ここから情報取得部----------------------------------------------------------
            try
            {
                // This overload does no file-type mapping or parameter check; the stream and port
                // go straight to the message layer.
                msgResultStatus = m_Main.SendToRaw(fileStream, port);
                //RESPONSE部-------------------------------------------------------------
                CommonLibrary.Logging.SDKTrace.Trace(msgResultStatus.XmlSerialize(), m_MFPLogInfo);
                seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                // On success nothing beyond the status string is copied, so DriverJobID stays
                // unset on the returned status.
                if (seqResultStatus.ResultStatusInfo == "1")
                {
                }
                else
                {
                    seqResultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;
                    seqResultStatus.ErrorInfo = new SDKSequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    // Requires a non-null ErrorInfo on any non-"1" status; a null one throws and
                    // is converted by the catch.
                    seqResultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    seqResultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }
                return seqResultStatus;
            }
            catch (Exception ex)
            {
                SDKLibraryException exmessage = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(exmessage.Message, m_MFPLogInfo);
                throw exmessage;
            }
        }

        /// <summary>
        /// SDK機器に印刷要求される前のデータ取得を行います。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="fileStream">プリント情報種類がPDLのときはプリントデータストリーム 
        /// プリント情報種類がPDFのときはDataPassにPDFファイルへのパス情報および印刷設定ファイルへのパス情報（PDFの印刷設定ファイルは任意、xmlフォーマットの設定ファイルを想定）をカンマで区切った文字列をセットする
        /// </param>
        /// <param name="PJL">PJLストリーム または PJLファイルパス情報</param>
        /// <param name="AppNode">SDK機器ネットワーク位置情報</param>
        /// <param name="anyParameterList">印刷設定（排他オプション）</param>
        public override SDKSequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(
                    string fileName,
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                    System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList
            )
        {
            //Seq Out
            SDKSequencePullLibrary.IF.ResStartJobNS.PrintData printData = null;
            // Inに定義されたPrintFileTypes[fileType]をOutの定義に変換する
            SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;
            // Accepts only PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput, JPEG and XPS fall to
            // the default branch and throw, unlike in SendToRaw.
            switch (fileType)
            {
                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // プリント設定のIndexチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // 4つ以上の指定はOutOfRange
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                // Up to three print settings, or null, are allowed; a longer list is rejected
                // before the message layer is called.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //Msg
            SDKMessage4_8.IF.DevResExtStartJobNS.PrintData msgPrintData;

            //ここから情報取得部----------------------------------------------------------
            try
            {
                // A null result from the message layer is not treated as an error: printData stays
                // null and the method returns null.
                msgPrintData = m_Main.GetPrintDataStream(fileName, printFileTypes, fileStream, PJL, AppNode, anyParameterList);
                //RESPONSE部-------------------------------------------------------------
                if (msgPrintData != null)
                {
                    //SDKMessageLibariryから受け取ったIN部のInを編集してから出力する。
                    printData = new SDKSequencePullLibrary.IF.ResStartJobNS.PrintData();
                    // Only DriverJobID and PrintStream are carried over into the sequence-layer
                    // PrintData.
                    printData.DriverJobID = msgPrintData.DriverJobID;
                    printData.PrintStream = msgPrintData.PrintStream;

                    CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, m_MFPLogInfo);
                }
                return printData;
            }
            catch (Exception ex)
            {
                // Any failure in the delegated call is converted to an SDKLibraryException,
                // logged, and thrown again.
                SDKLibraryException exmessage = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(exmessage.Message, m_MFPLogInfo);
                throw exmessage;
            }
        }

        /// <summary>
        /// SDK機器に印刷要求される前のPJLデータ取得を行います。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="PJL">PJLストリーム または PJLファイルパス情報</param>
        /// <param name="AppNode">SDK機器ネットワーク位置情報</param>
        /// <param name="anyParameterList">印刷設定（排他オプション）</param>
        public override SDKSequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(
                    string fileName,
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                    System.IO.Stream PJL, string AppNode, int[] anyParameterList
            )
        {
            // Inに定義されたPrintFileTypes[fileType]をOutの定義に変換する
            SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes printFileTypes = 0;
            // Accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS, and maps XPS to the message
            // enum's XPS member rather than -1. NoOutput is rejected.
            switch (fileType)
            {
                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case SDKSequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    printFileTypes = SDKMessage4_8.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // プリント設定のIndexチェック
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // 4つ以上の指定はOutOfRange
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                // A null list, or a list of at most three entries, passes; longer lists are
                // rejected here before the try.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //Msg
            SDKMessage4_8.IF.DevResExtStartJobNS.PJLData msgPJLData;

            //ここから情報取得部----------------------------------------------------------
            try
            {
                // Unlike GetPrintDataStream, the result is not null-checked. A null PJLData or
                // PJLStream throws in the trace calls below, and the catch converts it.
                msgPJLData = m_Main.CreatePJLStream(fileName, printFileTypes, PJL, AppNode, anyParameterList);
                CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + msgPJLData.DriverJobID, m_MFPLogInfo);
                CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + msgPJLData.PJLStream.Length.ToString(), m_MFPLogInfo);

                //RESPONSE部-------------------------------------------------------------

                //SDKMessageLibariryから受け取ったIN部のInを編集してから出力する。
                SDKSequencePullLibrary.IF.ResStartJobNS.PJLData pJLData = new SDKSequencePullLibrary.IF.ResStartJobNS.PJLData();
                // Only DriverJobID and PJLStream are copied into the sequence-layer PJLData; a new
                // object is returned on every successful call.
                pJLData.DriverJobID = msgPJLData.DriverJobID;
                pJLData.PJLStream = msgPJLData.PJLStream;

                return pJLData;
            }
            catch (Exception ex)
            {
                // Any exception thrown during creation or tracing becomes a logged
                // SDKLibraryException that is rethrown to the caller.
                SDKLibraryException exmessage = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                CommonLibrary.Logging.SDKTrace.Fatal(exmessage.Message, m_MFPLogInfo);
                throw exmessage;
            }
        }
    }

}
