/*
 * Adapts the SDK's print-job calls onto MessagePull4_8Library's MainControlManager. Each method
 * translates the SDK PrintFileTypes value into the library's own enum and rejects an
 * anyParameterList with more than three entries. It then forwards the call to m_Main and copies
 * the library's result into the SDK's ResultStatus, PrintData or PJLData type. Problems found
 * before forwarding are thrown directly as SDK exceptions, while any exception raised during or
 * after the forwarded call goes through SDKLibraryExceptionHelper.GetSDKLibraryException, is
 * logged as fatal with m_MFPLogInfo and is rethrown. The only state is the MainControlManager
 * given to the constructor, which every method calls.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Job
{
    /// <summary>
    /// JobManagerクラスと同じメソッド構成のメソッド群を定義している。
    /// JobManagerクラスの、メソッドの呼び出しを受け取ったJobManagerクラスが、1メソッドずつ呼び出してくる。
    /// バージョンに依存する処理はControlクラスへ移してこのクラスではしないこと！
    /// Control*クラス中のメソッドを呼び出すことはしても良い。
    /// </summary>
    internal class Job : JobManager
    {
        #region 定数
        #region メッセージ
        /// <summary>
        /// サポートしていないファイルタイプが指定された場合のメッセージ
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        #endregion
        #endregion

        #region フィールド
        #region クラス依存の制御用クラスの参照
        /// <summary>
        /// Job 独自のコントロールクラスオブジェクト
        /// </summary>
        private MessagePull4_8Library.MainControlManager m_Main;
        #endregion
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Job(MessagePull4_8Library.MainControlManager main) : base()
        {
            // Every method calls through m_Main without checking it, so the manager passed here
            // has to be usable before any job call is made.
            m_Main = main;
        }
        #endregion

        #region メソッド
        #region 印刷JOBを仕掛ける。
        /// <summary>
        /// 印刷JOBを仕掛ける
        /// ジョブエラー種類FILEの場合、PUSH印刷経路に表示されたファイルへ印刷指示結果が返却される。
        /// 非同期のため、ジョブ状態（キャンセル）通知を受けた場合は、Pendingデータから印刷データを削除して配信終了する（結果を破棄する）。
        /// 非同期のため、ジョブ状態（終了）通知を受けた場合は、Pendingデータから印刷データを削除して配信終了する（結果を破棄する）。
        /// 2バイト文字を含むファイル名指定がされた場合、システム内部でASCII化された印刷ファイル名が使用されることがある。
        /// ASCII化される理由は複合機側の文字コード変換仕様に依存する。
        /// システム内部でASCII化されたファイル名はログで確認できる。
        /// ファイル名未指定の場合、Print.dat(Print.pdf,Print.tif,Print.ps,Print.pcl,Print.pclxl)にて送信、保存される。
        /// この際、ASCII化された拡張子にて送信される。
        /// これがJOB名/表示名となる。ファイル名指定の場合、指定したファイル名と拡張子にて送信、保存される。
        /// この際、ASCII化された拡張子にて送信される。
        /// これがJOB名/表示名となる。
        /// 印刷ファイルの拡張子が不正な場合、そのまま制御を行うが、内部で強制的に拡張子を変更して処理を行う。
        /// 不正な拡張子が指定された場合、誤動作のハンドリングとして付与した拡張子（拡張子推定前の拡張子）にて
        /// 送信、保存される。指定した拡張子が、画像変換とできない場合は、画像変換せず処理を継続する。
        /// コントローラーシート情報ありで、ファイル異常の場合は、プリントオペレーションとして処理継続される。
        /// ファイル種別にnoOutputを指定した場合、プリントオペレーションとして処理継続される。
        /// 画像変換とは、指定した解像度で変換する機能ではなく、指定した形式の拡張子を持ったファイルにて送信、保存すること。
        /// そのため、変換した結果、解像度が変更されることはない。
        /// ファイル種別にnoOutputを指定した場合、不正な接続先IP-Addressを指定した場合、同一ファイル名で
        /// 再送信した場合など、DriverJobIDを取得できないがResultStatus.ResultStatusInfoは”1”で返却する場合がある。
        /// </summary>
        /// <param name="fileName">ファイル名：ファイルの名前を指定する</param>
        /// <param name="fileType">ファイル種別：印刷対象ファイル名の拡張子を指定する</param>
        /// <param name="fileStream">印刷データストリーム：印刷データが入った MemoryStreamを指定する。 PJLまたは MemoryStream 両方指定しないとエラー。 ただし、fileType に noOutput が指定された場合は、null</param>
        /// <param name="PJL">PJLストリーム：パラメータ情報を含んだPJLデータをMemoryStreamにして指定する。 PJLまたは MemoryStream 両方指定しないとエラー。</param>
        /// <param name="AppNode">抽出タグ名：抽出タグ名称を指定する。デフォルトは"Info-XMLData"</param>
        /// <param name="port">リモートポート番号：接続先のリモートポート番号を指定する。0〜65535で指定する。</param>
        /// <param name="anyParameterList">汎用印刷パラメータ（デフォルトはnull。指定しなかった場合appendPrintImageProcmodは2で動作する）：jpegInputSs：ジョブエラー種別
        /// jpegInputSs=1:ファイル、
        /// jpegInputSs=0:jobIdをマクロ判定結果とする
        /// appendPrintImageProcmod：image to pdf 変換を行う
        /// appendPrintImageProcmod=2 拡張子".jpeg",".jpg",".tiff",".tif"を強制的に拡張子を変更せず表示をおこなう
        /// appendPrintImageProcmod=1 拡張子".jpeg",".jpg",".tiff",".tif"を追加しPDFの印刷を行う（拡張子は"jpegInputSs=1"で指定することが可能
        /// pclxlInputSs：拡張子".pcl",".prn",".pclxl"のときの変換方法を指定する。
        /// pclxlInputSs=1 print mode で拡張子は".prn"
        /// pclxlInputSs=2 pdf mode で拡張子は".pdf"
        /// pclxlInputSs=3 print mode で拡張子は".pclxl"
        /// pclxlInputSs=3 pdf mode で拡張子は".pdf"
        /// (デフォルトはnull。指定しなかった場合jpegInputSs、appendPrintImageProcmod、pclxlInputSsそれぞれ1,2,1で動作する）</param>
        /// <returns>結果ステータス</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // returnValue starts empty and is filled in two ways: ResultStatusInfo is always set,
            // then DriverJobID on success or ErrorInfo otherwise.
            ResultStatus returnValue = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.ResultStatusNS.ResultStatus s = null;
            // This default-constructed enum value is never forwarded, because every switch case
            // that does not throw overwrites it.
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes aFileType = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes();
            // Maps each SDK file type case by case to the library member with the matching name;
            // for example PrintFileTypes.PDF becomes the library's pdf. Any other value, including
            // an integer cast to PrintFileTypes that matches no case, reaches default.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;
                    break;
                case PrintFileTypes.PCL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;
                    break;
                case PrintFileTypes.PCLXL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;
                    break;
                case PrintFileTypes.PDF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.postscript;
                    break;
                case PrintFileTypes.TIFF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;
                    break;
                case PrintFileTypes.JPEG:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.jpeg;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is forwarded as the raw enum value -1 rather than a named library
                    // member. How that value is handled is left to m_Main.SendToRaw.
                    aFileType = unchecked((DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;
                 // An unsupported type is logged as fatal and thrown before the parameter list is
                 // examined, so a call with both an unsupported type and a long list reports the
                 // type.
                 default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // A null list passes, and so do lists of length 0 to 3. A list of four values throws
            // SDKLibraryArgumentOutOfRangeException naming anyParameterList. Only the length is
            // checked here, not the values inside.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Parameter range error
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
              SDKTrace.Fatal(e.Message, m_MFPLogInfo);
              throw e;
            }

            // The try covers only the forwarded call and the copying of its result. The two
            // exceptions thrown above lie outside it and reach the caller without going through
            // GetSDKLibraryException.
            try
            {
                // Stream arguments, AppNode and port are forwarded unchanged. This class does no
                // null or range checking on them.
                s = m_Main.SendToRaw(fileName, aFileType, fileStream, PJL, AppNode, port, anyParameterList);

                // The whole library result is traced as XML before any of its fields is read, so
                // the log holds the raw outcome even when copying fails.
                SDKTrace.Trace(s.XmlSerialize(), m_MFPLogInfo);

                returnValue.ResultStatusInfo = s.ResultStatusInfo;
                // Success is the exact string "1". For example, "1" copies DriverJobID, while "0",
                // any other string or null takes the error branch.
                if (returnValue.ResultStatusInfo == "1")
                {
                    // DriverJobID is copied as returned and may be empty even on success, since it
                    // is not checked here.
                    returnValue.DriverJobID = s.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // The library's ErrorInfo is copied field by field into a new SDK ErrorInfo,
                    // so callers only ever see the SDK type and never the library's.
                    returnValue.ResultStatusInfo = s.ResultStatusInfo;
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = s.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = s.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // Every exception from the try, whether thrown by m_Main or while reading its
                // result, is converted to an SDKLibraryException, logged as fatal and thrown in
                // place of the original.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }
        /// <summary>
        /// 印刷JOBを仕掛ける
        /// ジョブエラー種類FILEの場合、PUSH印刷経路に表示されたファイルへ印刷指示結果が返却される。
        /// 非同期のため、ジョブ状態（キャンセル）通知を受けた場合は、Pendingデータから印刷データを削除して配信終了する（結果を破棄する）。
        /// 非同期のため、ジョブ状態（終了）通知を受けた場合は、Pendingデータから印刷データを削除して配信終了する（結果を破棄する）。
        /// 2バイト文字を含むファイル名指定がされた場合、システム内部でASCII化された印刷ファイル名が使用されることがある。
        /// ASCII化される理由は複合機側の文字コード変換仕様に依存する。
        /// システム内部でASCII化されたファイル名はログで確認できる。
        /// ファイル名未指定の場合、Print.dat(Print.pdf,Print.tif,Print.ps,Print.pcl,Print.pclxl)にて送信、保存される。
        /// この際、ASCII化された拡張子にて送信される。
        /// これがJOB名/表示名となる。ファイル名指定の場合、指定したファイル名と拡張子にて送信、保存される。
        /// この際、ASCII化された拡張子にて送信される。
        /// これがJOB名/表示名となる。
        /// 印刷ファイルの拡張子が不正な場合、そのまま制御を行うが、内部で強制的に拡張子を変更して処理を行う。
        /// 不正な拡張子が指定された場合、誤動作のハンドリングとして付与した拡張子（拡張子推定前の拡張子）にて
        /// 送信、保存される。指定した拡張子が、画像変換とできない場合は、画像変換せず処理を継続する。
        /// コントローラーシート情報ありで、ファイル異常の場合は、プリントオペレーションとして処理継続される。
        /// ファイル種別にnoOutputを指定した場合、プリントオペレーションとして処理継続される。
        /// 画像変換とは、指定した解像度で変換する機能ではなく、指定した形式の拡張子を持ったファイルにて送信、保存すること。
        /// そのため、変換した結果、解像度が変更されることはない。
        /// ファイル種別にnoOutputを指定した場合、不正な接続先IP-Addressを指定した場合、同一ファイル名で
        /// 再送信した場合など、DriverJobIDを取得できないがResultStatus.ResultStatusInfoは”1”で返却する場合がある。
        /// </summary>
        /// <param name="fileName">ファイル名：ファイルの名前を指定する</param>
        /// <param name="fileType">ファイル種別：印刷対象ファイル名の拡張子を指定する</param>
        /// <param name="fileStream">印刷データストリーム：印刷データが入った MemoryStreamを指定する。 PJLまたは MemoryStream 両方指定しないとエラー。 ただし、fileType に noOutput が指定された場合は、null</param>
        /// <param name="PJL">PJLストリーム：パラメータ情報を含んだPJLデータをMemoryStreamにして指定する。 PJLまたは MemoryStream 両方指定しないとエラー。</param>
        /// <param name="AppNode">抽出タグ名：抽出タグ名称を指定する。デフォルトは"Info-XMLData"</param>
        /// <param name="port">リモートポート番号：接続先のリモートポート番号を指定する。0〜65535で指定する。</param>
        /// <param name="anyParameterList">汎用印刷パラメータ（デフォルトはnull。指定しなかった場合appendPrintImageProcmodは2で動作する）：jpegInputSs：ジョブエラー種別
        /// jpegInputSs=1:ファイル、
        /// jpegInputSs=0:jobIdをマクロ判定結果とする
        /// appendPrintImageProcmod：image to pdf 変換を行う
        /// appendPrintImageProcmod=2 拡張子".jpeg",".jpg",".tiff",".tif"を強制的に拡張子を変更せず表示をおこなう
        /// appendPrintImageProcmod=1 拡張子".jpeg",".jpg",".tiff",".tif"を追加しPDFの印刷を行う（拡張子は"jpegInputSs=1"で指定することが可能
        /// pclxlInputSs：拡張子".pcl",".prn",".pclxl"のときの変換方法を指定する。
        /// pclxlInputSs=1 print mode で拡張子は".prn"
        /// pclxlInputSs=2 pdf mode で拡張子は".pdf"
        /// pclxlInputSs=3 print mode で拡張子は".pclxl"
        /// pclxlInputSs=3 pdf mode で拡張子は".pdf"
        /// (デフォルトはnull。指定しなかった場合jpegInputSs、appendPrintImageProcmod、pclxlInputSsそれぞれ1,2,1で動作する）</param>
        /// <param name="proxyAddress">プロキシアドレス：プロキシアドレスを指定する</param>
        /// <param name="proxyPort">プロキシポート：プロキシポートを指定する</param>
        /// <param name="proxyUserName">プロキシユーザ名：プロキシユーザ名を指定する</param>
        /// <param name="proxyPassword">プロキシパスワード：プロキシパスワードを指定する</param>
        /// <returns>結果ステータス</returns>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Same flow as the overload without proxy settings: the same type mapping, the same
            // three-entry list limit, the same result copying and the same exception conversion.
            // Only the forwarded arguments differ.
            ResultStatus returnValue = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.ResultStatusNS.ResultStatus s = null;
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes aFileType = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes();
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.noOutput;
                    break;
                case PrintFileTypes.PCL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;
                    break;
                case PrintFileTypes.PCLXL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;
                    break;
                case PrintFileTypes.PDF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.postscript;
                    break;
                case PrintFileTypes.TIFF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;
                    break;
                case PrintFileTypes.JPEG:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.jpeg;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is again forwarded as the raw value -1, matching the overload above.
                    aFileType = unchecked((DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;
                 // As above, the file-type check comes before the parameter-list check.
                 default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // Same limit as above: null or at most three entries, with four or more rejected
            // before anything is forwarded.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Parameter range error
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
              SDKTrace.Fatal(e.Message, m_MFPLogInfo);
              throw e;
            }

            try
            {
                // proxyAddress, proxyPort, proxyUserName and proxyPassword are handed to m_Main as
                // given. None of them is validated or written to the trace in this method.
                s = m_Main.SendToRaw(fileName, aFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(s.XmlSerialize(), m_MFPLogInfo);

                returnValue.ResultStatusInfo = s.ResultStatusInfo;
                // "1" again means success and is the only case where DriverJobID is copied.
                if (returnValue.ResultStatusInfo == "1")
                {
                    returnValue.DriverJobID = s.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // Failure is copied into a fresh SDK ErrorInfo exactly as in the overload
                    // without proxy settings.
                    returnValue.ResultStatusInfo = s.ResultStatusInfo;
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = s.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = s.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // Conversion, fatal logging and rethrow work the same way as in the other
                // SendToRaw overloads.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }
        /// <summary>
        /// Forwards an already-prepared stream with only a port. There is no file-type mapping and
        /// no parameter-list check, and this overload has no validation step before the try.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus returnValue = new ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.ResultStatusNS.ResultStatus s = null;

            try
            {
                // Every failure here, including any raised by m_Main itself, goes through the
                // catch below.
                s = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(s.XmlSerialize(), m_MFPLogInfo);

                returnValue.ResultStatusInfo = s.ResultStatusInfo;
                // Only failure copies anything beyond the status. On "1" the returned ResultStatus
                // has neither DriverJobID nor ErrorInfo set, unlike the longer overloads, which
                // copy DriverJobID on success.
                if (returnValue.ResultStatusInfo != "1")
                {
                    returnValue.ResultStatusInfo = s.ResultStatusInfo;
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = s.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = s.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // Same conversion to SDKLibraryException, fatal log and rethrow as the other
                // methods.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }
        }
        #endregion

        #region PrintData取得
        /// <summary>
        /// PrintDataを取得する。（印刷処理は行われない）
        /// PrintDataのデータに不足がある場合はArgumentException
        /// fileTypeにnoOutputを指定した場合は、PrintDataのstreamはnull
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileType">印刷ファイルの拡張子を指定する</param>
        /// <param name="fileStream">印刷データ</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">抽出タグ名　省略可能</param>
        /// <param name="anyParameterList">汎用印刷パラメータ　省略可能</param>
        /// <returns>PrintData</returns>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null, and is returned as null, when m_Main gives back no PrintData.
            PrintData returnValue = null;

            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes aFileType = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes();
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintData s = null;
            // Accepts fewer types than SendToRaw: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are
            // mapped. NoOutput, JPEG and XPS all fall to default and throw
            // SDKLibraryNotSupportedException.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;
                    break;
                case PrintFileTypes.PCLXL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;
                    break;
                case PrintFileTypes.PDF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.postscript;
                    break;
                case PrintFileTypes.TIFF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // Same length rule as SendToRaw: null or up to three entries, checked after the file
            // type.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Parameter range error
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
              SDKTrace.Fatal(e.Message, m_MFPLogInfo);
              throw e;
            }

            try
            {
                // No port is passed, because this call only asks the library to build the print
                // data. Whatever the library produces is handed back to the caller.
                s = m_Main.GetPrintDataStream(fileName, aFileType, fileStream, PJL, AppNode, anyParameterList);

                // A null result from m_Main is not treated as an error. It yields a null return
                // instead of an exception, so callers must check for null.
                if (s != null)
                {
                    // Only DriverJobID and PrintStream are carried over from the library's
                    // PrintData into the SDK type.
                    returnValue = new PrintData();
                    returnValue.DriverJobID = s.DriverJobID;
                    returnValue.PrintStream = s.PrintStream;
                    // The job ID is traced only when a result exists, so a null result leaves no
                    // DriverJobID line in the log.
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                // Exceptions from m_Main or from copying its result are converted, logged as fatal
                // and rethrown.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

        }
        #endregion

        #region PJLData取得
        /// <summary>
        /// PJLDataを取得する。（印刷処理は行われない）
        /// PrintDataのデータに不足がある場合はArgumentException
        /// fileTypeにnoOutputを指定した場合は、PrintDataのstreamはnull
        /// </summary>
        /// <param name="fileName">印刷ファイル名</param>
        /// <param name="fileType">印刷ファイルの拡張子を指定する</param>
        /// <param name="PJL">PJLデータ</param>
        /// <param name="AppNode">抽出タグ名　省略可能</param>
        /// <param name="anyParameterList">汎用印刷パラメータ　省略可能</param>
        /// <returns>PJLData</returns>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {

            // As in the other methods, this initial enum value is replaced by every case that does
            // not throw.
            DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes aFileType = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes();
            // Accepts JPEG and XPS in addition to the five types GetPrintDataStream takes.
            // NoOutput is not listed and goes to default.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pcl;
                    break;
                case PrintFileTypes.PCLXL:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pclxl;
                    break;
                case PrintFileTypes.PDF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.pdf;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.postscript;
                    break;
                case PrintFileTypes.TIFF:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.tiff;
                    break;
                case PrintFileTypes.JPEG:
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.jpeg;
                    break;
                case PrintFileTypes.XPS:
                    // Here XPS maps to the library's named xps member, whereas both SendToRaw
                    // overloads forward the raw value -1 for XPS.
                    aFileType = DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PrintFileTypes.xps;
                    break;
                // Unsupported types are logged and thrown before the list check, outside the try,
                // so they are not converted.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // Same length rule: null or at most three entries. A longer list is rejected before
            // m_Main is called.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Parameter range error
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
              SDKTrace.Fatal(e.Message, m_MFPLogInfo);
              throw e;
            }

            try
            {
                // The library builds the PJL data from the file name, type, PJL stream, AppNode
                // and list. Its result is read directly on the next lines, so any exception from
                // that reading is handled by the catch.
                DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS.PJLData data = m_Main.CreatePJLStream(fileName, aFileType, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + data.DriverJobID, m_MFPLogInfo);
                // Reading Length needs a stream that supports it. A stream without seek support
                // makes Stream.Length throw NotSupportedException, which the catch converts like
                // any other failure.
                SDKTrace.Trace("PJL Size=" + data.PJLStream.Length.ToString(), m_MFPLogInfo);
                // Only DriverJobID and PJLStream are copied into the SDK PJLData that is returned.
                PJLData pjlData = new PJLData();
                pjlData.DriverJobID = data.DriverJobID;
                pjlData.PJLStream = data.PJLStream;
                return pjlData;
            }
            catch (Exception ex)
            {
                // Every failure from building or logging the PJL data becomes an
                // SDKLibraryException, is logged as fatal and is rethrown.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, m_MFPLogInfo);
                throw e;
            }

        }
        #endregion
        #endregion
    }
}
