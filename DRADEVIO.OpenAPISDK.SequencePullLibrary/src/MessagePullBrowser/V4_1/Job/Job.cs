/*
 * Adapts the sequence-pull job API to the message-pull-browser 4.1 MainControlManager given to the
 * constructor, which every method forwards to. Most methods map the library's PrintFileTypes value
 * to the device enum, reject unsupported types and device parameter lists longer than three
 * entries, call the matching manager method, and copy the device response into the library's own
 * result types. Validation failures are thrown before the device is called. Any exception from the
 * call, or from reading its response, is converted by SDKLibraryExceptionHelper, logged as fatal
 * and rethrown. The set of accepted file types differs from method to method.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using drjt = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using drt = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using drjtV4S01_1 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtStartJobNS;
using mv4S01_1 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.ResultStatusNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Job
{
    ///<summary>
    ///制御前メソッド用のジョブマネージャークラスです。
    ///</summary>
    internal class Job : JobManager
    {
        #region 定数

        /// <summary>
        /// This message is used for the not-supported exception raised by every file-type switch in
        /// this class.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        #endregion

        /// <summary>
        /// The version 4.1 device manager is set once in the constructor and is the target of every
        /// forwarded call.
        /// </summary>
        private readonly
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.MainControlManager m_Main;

        public Job(
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.
                MainControlManager main)
        {
            // The manager is stored as given, with no null check here.
            m_Main = main;
        }

        ///%lang:ja%
        ///<summary>
        ///SendToRawメソッド(プロキシ設定あり)を実行します。
        ///</summary>
        ///<param name="fileName">印刷ファイルのフルパス、注文ファイル名</param>
        ///<param name="fileType">ファイルタイプ</param>
        ///<param name="fileStream">印刷ファイル実体</param>
        ///<param name="PJL">PJLデータストリーム</param>
        ///<param name="AppNode">アプリノード</param>
        ///<param name="port">ポート番号</param>
        ///<param name="anyParameterList">Device用パラメタ</param>
        ///<param name="proxyAddress">プロキシの実アドレス</param>
        ///<param name="proxyPort">プロキシのポート番号</param>
        ///<param name="proxyUserName">プロキシのアカウント名</param>
        ///<param name="proxyPassword">プロキシのアカウントパスワード</param>
        ///<returns>ResultStatus：結果メッセージの内容</returns>
        public override drt.ResultStatus SendToRaw(
string fileName,
drjt.PrintFileTypes fileType,
System.IO.Stream fileStream,
System.IO.Stream PJL,
string AppNode,
int port,
int[] anyParameterList,
string proxyAddress,
int proxyPort,
string proxyUserName,
string proxyPassword)
        {
            #region 結果取得変数初期化

            // This proxy overload forwards all arguments, including the four proxy settings,
            // unchanged apart from the file type. rgt is filled only from the device response, and
            // mv4Rgt stays null until the device call returns.
            drt.ResultStatus rgt = new drt.ResultStatus();
            mv4S01_1.ResultStatus mv4Rgt = null;

            #endregion

            #region Device用FileType変換

            // The default value from new is overwritten by every non-throwing case, so it never
            // reaches the device call.
            drjtV4S01_1.PrintFileTypes v4DRJT =
                new drjtV4S01_1.PrintFileTypes();

            // The accepted types are NoOutput, PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS.
            // Each one except XPS maps to the like-named device member.
            switch (fileType)
            {
                case drjt.PrintFileTypes.NoOutput:
                    // 出力なし
                    v4DRJT = drjtV4S01_1.PrintFileTypes.NoOutput;
                    break;
                case drjt.PrintFileTypes.PCL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCL;
                    break;
                case drjt.PrintFileTypes.PCLXL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCLXL;
                    break;
                case drjt.PrintFileTypes.PDF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PDF;
                    break;
                case drjt.PrintFileTypes.POSTSCRIPT:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.POSTSCRIPT;
                    break;
                case drjt.PrintFileTypes.TIFF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.TIFF;
                    break;

                case drjt.PrintFileTypes.JPEG:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.JPEG;
                    break;

                // XPS is sent as the integer -1 cast to the device enum, not as the device XPS
                // member that CreatePJLStream uses.
                case drjt.PrintFileTypes.XPS:
                    v4DRJT = (drjtV4S01_1.PrintFileTypes)(-1);
                    break;

                // Any other value, including one outside the defined enum members, is logged as
                // fatal and thrown before any device call.
                default:
                    SDKLibraryNotSupportedException exception =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
            }
            #endregion

            #region anyParameterList(Device用のパラメタ)の要素数チェック
            // A null list is allowed and passed through, and arrays of up to three entries pass.
            // For example, {0, 1, 2} passes, while {0, 1, 2, 3} has Length 4 and throws. This
            // check sits outside the try, so the range exception is thrown as-is rather than
            // converted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exception =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion

            #region メソッド実行
            // Everything in this block is covered by the catch below, including the device call,
            // the trace and the response shaping.
            try
            {
                mv4Rgt =
                    m_Main.SendToRaw(fileName, v4DRJT, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole device response is traced as XML before it is shaped.
                SDKTrace.Trace(mv4Rgt.XmlSerialize(), m_MFPLogInfo);
                // 応答整形
                rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                // Success is the exact string "1". Any other value, including null, takes the
                // error branch, and only the success branch copies DriverJobID.
                if (rgt.ResultStatusInfo == "1")
                {
                    //message = true
                    // 加工しない
                    rgt.DriverJobID = mv4Rgt.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rgt.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    //message = false
                    // 加工しない
                    rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                    // 応答メッセージエラー詳細情報の作成
                    rgt.ErrorInfo = new drt.ErrorInfo();
                    // On failure, the device's error code and description are copied into a fresh
                    // library ErrorInfo, and DriverJobID is left unset.
                    rgt.ErrorInfo.Code = mv4Rgt.ErrorInfo.Code;
                    rgt.ErrorInfo.Description = mv4Rgt.ErrorInfo.Description;
                }
                return rgt;
            }
            catch (Exception e)
            {
                // An exception of any type is turned into an SDKLibraryException by the helper,
                // logged as fatal, and thrown in place of the original.
                SDKLibraryException exception =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion
        }

        ///%lang:ja%
        ///<summary>
        ///SendToRawメソッド(プロキシ設定なし)を実行します。
        ///</summary>
        ///<param name="fileName">印刷ファイルのフルパス、注文ファイル名</param>
        ///<param name="fileType">ファイルタイプ</param>
        ///<param name="fileStream">印刷ファイル実体</param>
        ///<param name="PJL">PJLデータストリーム</param>
        ///<param name="AppNode">アプリノード</param>
        ///<param name="port">ポート番号</param>
        ///<param name="anyParameterList">Device用パラメタ</param>
        ///<returns>ResultStatus：結果メッセージの内容</returns>
        public override drt.ResultStatus SendToRaw(
            string fileName,
            drjt.PrintFileTypes fileType,
            System.IO.Stream fileStream,
            System.IO.Stream PJL,
            string AppNode,
            int port,
            int[] anyParameterList)
        {
            #region 結果取得変数初期化

            // This overload takes the same steps as the proxy overload, except that the device
            // call takes no proxy settings. The file-type mapping, the three-entry limit and the
            // response shaping are identical.
            drt.ResultStatus rgt = new drt.ResultStatus();
            mv4S01_1.ResultStatus mv4Rgt = null;

            #endregion

            #region Device用FileType変換

            drjtV4S01_1.PrintFileTypes v4DRJT =
                new drjtV4S01_1.PrintFileTypes();

            switch (fileType)
            {
                case drjt.PrintFileTypes.NoOutput:
                    // 出力なし
                    v4DRJT = drjtV4S01_1.PrintFileTypes.NoOutput;
                    break;
                case drjt.PrintFileTypes.PCL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCL;
                    break;
                case drjt.PrintFileTypes.PCLXL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCLXL;
                    break;
                case drjt.PrintFileTypes.PDF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PDF;
                    break;
                case drjt.PrintFileTypes.POSTSCRIPT:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.POSTSCRIPT;
                    break;
                case drjt.PrintFileTypes.TIFF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.TIFF;
                    break;

                case drjt.PrintFileTypes.JPEG:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.JPEG;
                    break;

                case drjt.PrintFileTypes.XPS:
                    // As in the proxy overload, XPS is passed as -1 cast to the device enum.
                    v4DRJT = (drjtV4S01_1.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException exception =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
            }
            #endregion

            #region anyParameterList(Device用のパラメタ)の要素数チェック
            // This is the same limit as above: null or up to three entries pass, and four or more
            // throw outside the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exception =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion

            #region メソッド実行
            try
            {
                mv4Rgt =
                    m_Main.SendToRaw(fileName, v4DRJT, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(mv4Rgt.XmlSerialize(), m_MFPLogInfo);
                // 応答整形
                rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                // Only "1" counts as success and carries DriverJobID. Any other value copies the
                // device error code and description instead.
                if (rgt.ResultStatusInfo == "1")
                {
                    //message = true
                    // 加工しない
                    rgt.DriverJobID = mv4Rgt.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + rgt.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    //message = false
                    // 加工しない
                    rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                    // 応答メッセージエラー詳細情報の作成
                    rgt.ErrorInfo = new drt.ErrorInfo();
                    rgt.ErrorInfo.Code = mv4Rgt.ErrorInfo.Code;
                    rgt.ErrorInfo.Description = mv4Rgt.ErrorInfo.Description;
                }
                return rgt;
            }
            catch (Exception e)
            {
                SDKLibraryException exception =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion
        }

        ///%lang:ja%
        ///<summary>
        ///SendToRawメソッド(グループ認証印刷時に付属装置へジョブ転送)を実行します。
        ///</summary>
        ///<param name="fileStream">印刷ファイル実体</param>
        ///<param name="port">ポート番号</param>
        ///<returns>ResultStatus：結果メッセージの内容</returns>
        public override drt.ResultStatus SendToRaw(
            System.IO.Stream fileStream,
            int port)
        {
            #region 結果取得変数初期化

            // This overload takes only a stream and a port, so there is no file-type mapping and
            // no parameter-list check, and the device call is the first step.
            drt.ResultStatus rgt = new drt.ResultStatus();
            mv4S01_1.ResultStatus mv4Rgt = null;

            #endregion

            #region メソッド実行
            try
            {
                mv4Rgt =
                    m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(mv4Rgt.XmlSerialize(), m_MFPLogInfo);
                // 応答整形
                rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                // On "1", nothing beyond ResultStatusInfo is set, so DriverJobID and ErrorInfo
                // keep their defaults. Any other value copies the device error details.
                if (rgt.ResultStatusInfo == "1")
                {
                    //message = true
                }
                else
                {
                    //message = false
                    // 加工しない
                    rgt.ResultStatusInfo = mv4Rgt.ResultStatusInfo;
                    // 応答メッセージエラー詳細情報の作成
                    rgt.ErrorInfo = new drt.ErrorInfo();
                    rgt.ErrorInfo.Code = mv4Rgt.ErrorInfo.Code;
                    rgt.ErrorInfo.Description = mv4Rgt.ErrorInfo.Description;
                }
                return rgt;
            }
            catch (Exception e)
            {
                // The conversion, fatal log and rethrow match the other methods.
                SDKLibraryException exception =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion
        }

        ///%lang:ja%
        ///<summary>
        ///GetPrintDataStreamメソッドを実行します。
        ///</summary>
        ///<param name="fileName">印刷ファイルのフルパス、注文ファイル名</param>
        ///<param name="fileType">ファイルタイプ</param>
        ///<param name="fileStream">印刷ファイル実体</param>
        ///<param name="PJL">PJLデータストリーム</param>
        ///<param name="AppNode">アプリノード</param>
        ///<param name="anyParameterList">Device用パラメタ</param>
        ///<returns>PrintData：ライブラリーで独自の定義</returns>
        public override drjt.PrintData GetPrintDataStream(
            string fileName,
            drjt.PrintFileTypes fileType,
            System.IO.Stream fileStream,
            System.IO.Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            #region 戻り値用変数初期化
            // rgt stays null unless the device returns data, so the caller gets null whenever the
            // manager returns null.
            drjt.PrintData rgt = null;
            #endregion

            #region Device用FileType変換

            drjtV4S01_1.PrintFileTypes v4DRJT =
                new drjtV4S01_1.PrintFileTypes();

            // This mapping is narrower than SendToRaw's: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF
            // are accepted. NoOutput, JPEG and XPS fall to default and throw.
            switch (fileType)
            {
                case drjt.PrintFileTypes.PCL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCL;
                    break;
                case drjt.PrintFileTypes.PCLXL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCLXL;
                    break;
                case drjt.PrintFileTypes.PDF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PDF;
                    break;
                case drjt.PrintFileTypes.POSTSCRIPT:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.POSTSCRIPT;
                    break;
                case drjt.PrintFileTypes.TIFF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException exception =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
            }
            #endregion

            #region anyParameterList(Device用のパラメタ)の要素数チェック
            // The same three-entry limit applies, checked outside the try before the device call.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exception =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion

            #region メソッド実行
            try
            {
                drjtV4S01_1.PrintData buf =
                    m_Main.GetPrintDataStream(fileName, v4DRJT, fileStream, PJL, AppNode, anyParameterList);

                // A null device result skips both the copy and the DriverJobID trace.
                if (buf != null)
                {
                    rgt = new drjt.PrintData();
                    rgt.DriverJobID = buf.DriverJobID;
                    // The stream object from the device result is assigned to the library result;
                    // it is not read here.
                    rgt.PrintStream = buf.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + rgt.DriverJobID, m_MFPLogInfo);
                }
                return rgt;
            }
            catch (Exception e)
            {
                SDKLibraryException exception =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion
        }

        ///%lang:ja%
        ///<summary>
        ///CreatePJLStreamメソッドを実行します。
        ///</summary>
        ///<param name="fileName">印刷ファイルのフルパス、注文ファイル名</param>
        ///<param name="fileType">ファイルタイプ</param>
        ///<param name="PJL">PJLデータストリーム</param>
        ///<param name="AppNode">アプリノード</param>
        ///<param name="anyParameterList">Device用パラメタ</param>
        ///<returns>PJLData：ライブラリーで独自の定義</returns>
        public override drjt.PJLData CreatePJLStream(
            string fileName,
            drjt.PrintFileTypes fileType,
            System.IO.Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            #region Device用FileType変換

            // There is no result variable up front; the library PJLData is built only after the
            // device call succeeds.
            drjtV4S01_1.PrintFileTypes v4DRJT =
                new drjtV4S01_1.PrintFileTypes();

            // The accepted types are PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS. Unlike in
            // SendToRaw, XPS maps to the device XPS member, and NoOutput throws.
            switch (fileType)
            {
                case drjt.PrintFileTypes.PCL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCL;
                    break;
                case drjt.PrintFileTypes.PCLXL:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PCLXL;
                    break;
                case drjt.PrintFileTypes.PDF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.PDF;
                    break;
                case drjt.PrintFileTypes.POSTSCRIPT:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.POSTSCRIPT;
                    break;
                case drjt.PrintFileTypes.TIFF:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.TIFF;
                    break;

                case drjt.PrintFileTypes.JPEG:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.JPEG;
                    break;

                case drjt.PrintFileTypes.XPS:
                    v4DRJT = drjtV4S01_1.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException exception =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                    throw exception;
            }
            #endregion

            #region anyParameterList(Device用のパラメタ)の要素数チェック
            // The same three-entry limit applies, checked before the try.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException exception =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
            #endregion

            // Unlike GetPrintDataStream, there is no null test here: the traces dereference opvV4
            // and its PJLStream. Reading Length needs a stream that supports it, and any exception
            // there goes through the catch below.
            try
            {
                drjtV4S01_1.PJLData opvV4 =
                    m_Main.CreatePJLStream(fileName, v4DRJT, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + opvV4.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + opvV4.PJLStream.Length.ToString(), m_MFPLogInfo);
                // The returned PJLData carries the device job ID and the same PJLStream object
                // that the device result holds.
                drjt.PJLData opv =
                    new drjt.PJLData();
                opv.DriverJobID = opvV4.DriverJobID;
                opv.PJLStream = opvV4.PJLStream;
                return opv;
            }
            catch (Exception e)
            {
                SDKLibraryException exception =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }
    }
}
