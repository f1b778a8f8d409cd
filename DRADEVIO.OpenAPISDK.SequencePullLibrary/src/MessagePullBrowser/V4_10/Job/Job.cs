/*
 * Adapts print-job calls from the sequence-layer interface to the message-layer main control
 * manager. Each entry point that takes a file type first maps it to the message-layer enum and
 * rejects types it does not list. It then checks the length of the optional parameter list,
 * forwards the call to the stored manager, and copies the result into sequence-layer objects.
 * Validation failures are logged as fatal and thrown as they are, while any exception during or
 * after the forwarded call is converted to an SDK library exception, logged and rethrown. The
 * accepted file types and the list limit differ between methods.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Job
{
    using IF_Common = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
    using IF_Message = DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF;


    /// summary
    /// Job情報を取得するクラス 
    /// summary
    class Job : JobManager
    {
        /// die Link to MessageLibrary
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager m_Main;

        /// <summary>
        /// This is the message of every NotSupported exception raised when a file type has no case
        /// in the switch of the method called.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";


        /// summary
        /// コンストラクタ
        /// summary
        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.MainControlManager main)
        {
            // The manager stored here receives every forwarded call. It is not checked for null: a
            // null manager surfaces only at the first call, inside a try block, where the
            // resulting exception is converted to an SDK library exception.
            this.m_Main = main;
        }

        /// summary
        /// MFPへダイレクト印刷処理を実行する 
        /// summary
        /// param name="fileName"SendToRaw用ジョブ名/param 
        /// param name="fileType"印刷フォーマットの種類 /param 
        /// param name="fileStream"印刷イメージファイル List型/param
        /// param name="PJL"PJLリスト ・nullの場合はなしのものとして動作する ・ページごとでもファイル全部を一つのかたまりで送信しても良い を考慮している/param
        /// param name="AppNode"アプリケーション識別用ユーザコード値/param
        /// param name="port"data送信用ポート番号/param
        /// param name="anyParameterList"任意で設定する引数のリスト アプリケーション内で任意で設定する引数を異なるアプリケーションが同時に使用すると 誤動作する可能性があるので注意が必要。 index : 有効な値 0 : 排紙先の指定 -1 [デフォルト]指定なし 1 : 排紙口 4 : ステープル 0 : パンチ 排紙口で[OutputMethod.Shift]出力が選択された場合のみステープルとパンチが有効となる 1 : 排紙トレイ指定不可能機の場合 0 : 指定なし 1 : A ビン 2 : B ビン 3 : C ビン 4 : D ビン 5 : E ビン 6 : F ビン 7 : G ビン 8 : H ビン 9 : I ビン 10 : J ビン 11 : トレイ1 12 : トレイ2 13 : フィニッシャートップ 14 : スタックメールビン 15 : スタックシフトビン 16 : 手差し 排紙トレイ指定可能機の場合 0 : 指定なし 1 : トレイ1 2 : トレイ2 3 : 手差し 4 : F自動展開ビン 5 : F排紙ビン 6 : F上部後処理ビン 7 : F下部後処理ビン 8 : Wi-Fiダイレクト 9 : フィニッシャートップ 10 : ミドルトレイ 11 : 両面スタッカー 2 : 出力部数 オプションの場合指定しても動作未確認、取扱い注意。 3 : 印刷プロファイル ID 4 : JobID ※ JobID は利用者側で管理し、スプールステータスリスト取得 API の情報を指定情報として利用することを想定しています。/param>
        /// param name="proxyAddress"プロキシアドレス[IPアドレス or ホスト名]/param>
        /// param name="proxyPort"プロキシポート番号/param>
        /// param name="proxyUserName"プロキシユーザー名/param>
        /// param name="proxyPassword"プロキシパスワード/param>
        /// returns印刷実行結果/returns >
        public override IF_Common.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF_Common.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // The output starts empty and is filled from the message-layer status after the call.
            IF_Common.ResultStatusNS.ResultStatus output = new IF_Common.ResultStatusNS.ResultStatus();
            IF_Message.ResultStatusNS.ResultStatus result = null;
            // Every case that does not throw overwrites this initial value, so noOutput is never
            // forwarded for an unsupported type.
            IF_Message.DevResExtStartJobNS.PrintFileTypes printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;

            // The mapping is by enum member, not by integer, so the two enums need not share
            // numeric values; POSTSCRIPT becomes PS. This overload accepts all eight listed types,
            // including NoOutput.
            switch (fileType)
            {
                case IF_Common.ResStartJobNS.PrintFileTypes.NoOutput: // NOTE:0
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCL: // NOTE:1
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCLXL: // NOTE:3
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PDF: // NOTE:4
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.POSTSCRIPT: // NOTE:2
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.TIFF: // NOTE:5
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.JPEG: // NOTE:6
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.XPS:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                // Any other value, such as an integer cast to the enum outside its members, is
                // logged and thrown here. Because this runs before the list-length check, a bad
                // type is reported even when the list is also too long.
                default:
                    SDKLibraryNotSupportedException notsupportedEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notsupportedEx.Message, this.m_MFPLogInfo);
                    throw notsupportedEx;
            }
            // A null list is accepted and passed through as is. A non-null list may hold at most
            // five entries (indexes 0 to 4). For example, a list of length 6 throws before any
            // communication takes place.
            if (anyParameterList != null && anyParameterList.Length > 5)
            {
                SDKLibraryArgumentOutOfRangeException argEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argEx.Message, this.m_MFPLogInfo);
                throw argEx;
            }

            // Only the forwarded call and the result copying sit inside the try. The file-type and
            // list checks above throw their own exception types without conversion.
            try
            {
                // The proxy address, port, user name and password are passed through unchecked.
                // This overload differs from the next one only in forwarding them.
                result = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                // The full result is serialized for the trace before the status is examined, so a
                // null result fails here and is converted by the catch below.
                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = result.ResultStatusInfo;
                // Only the exact string "1" counts as success; a value such as "0" takes the error
                // branch. On success only DriverJobID is added and ErrorInfo stays unset.
                if (output.ResultStatusInfo == "1")
                {
                    output.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    output.ResultStatusInfo = result.ResultStatusInfo;
                    // A new sequence-layer ErrorInfo is built field by field because the two
                    // layers use different ErrorInfo types. result.ErrorInfo must be non-null
                    // here, or the copy throws inside the try.
                    output.ErrorInfo = new IF_Common.ResultStatusNS.ErrorInfo();
                    output.ErrorInfo.Code = result.ErrorInfo.Code;
                    output.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                // The output is returned on both branches, so a failed status reaches the caller
                // through ResultStatusInfo and ErrorInfo rather than as an exception.
                return output;
            }
            catch (System.Exception result_)
            {
                // Every exception from the call or the copying, whatever its type, is converted by
                // the helper and logged as fatal with this job's log info. The converted exception
                // is thrown in place of the original.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(result_);
                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// summary
        /// MFPへダイレクト印刷処理を実行する 
        /// summary
        /// param name="fileName"SendToRaw用ジョブ名/param 
        /// param name="fileType"印刷フォーマットの種類 /param 
        /// param name="fileStream"印刷イメージファイル List型/param
        /// param name="PJL"PJLリスト 
        ///  ・nullの場合はなしのものとして動作する \n 
        ///  ・ページごとでもファイル全部を一つのかたまりで送信しても良い \n
        ///  を考慮している/param
        /// param name="AppNode"アプリケーション識別用ユーザコード値/param>
        /// param name="port"data送信用ポート番号/param>
        /// param name="anyParameterList"任意で設定する引数のリスト 
        ///  アプリケーション内で任意で設定する引数を異なるアプリケーションが同時に使用すると \n 
        ///  誤動作する可能性があるので注意が必要。 \n 
        ///  index : 有効な値 \n 
        ///  0 : 排紙先の指定 \n 
        ///  -1 [デフォルト]指定なし \n 
        ///  1 : 排紙口 \n 
        ///  4 : ステープル \n 
        ///  0 : パンチ \n 
        ///  排紙口で[OutputMethod.Shift]出力が選択された場合のみステープルとパンチが有効となる \n 
        ///  1 : 排紙トレイ指定不可能機の場合 \n 
        ///  0 : 指定なし \n 
        ///  1 : A ビン \n 
        ///  2 : B ビン \n 
        ///  3 : C ビン \n 
        ///  4 : D ビン \n 
        ///  5 : E ビン \n 
        ///  6 : F ビン \n 
        ///  7 : G ビン \n 
        ///  8 : H ビン \n 
        ///  9 : I ビン \n 
        ///  10 : J ビン \n 
        ///  11 : トレイ1 \n 
        ///  12 : トレイ2 \n 
        ///  13 : フィニッシャートップ \n 
        ///  14 : スタックメールビン \n 
        ///  15 : スタックシフトビン \n 
        ///  16 : 手差し \n 
        ///  排紙トレイ指定可能機の場合 \n 
        ///  0 : 指定なし \n 
        ///  1 : トレイ1 \n 
        ///  2 : トレイ2 \n 
        ///  3 : 手差し \n 
        ///  4 : F自動展開ビン \n 
        ///  5 : F排紙ビン \n 
        ///  6 : F上部後処理ビン \n 
        ///  7 : F下部後処理ビン \n 
        ///  8 : Wi-Fiダイレクト \n 
        ///  9 : フィニッシャートップ \n 
        ///  10 : ミドルトレイ \n 
        ///  11 : 両面スタッカー \n 
        ///  2 : 出力部数 \n 
        ///  オプションの場合指定しても動作未確認、取扱い注意。 \n 
        ///  3 : 印刷プロファイル ID \n 
        ///  4 : JobID ※ JobID は利用者側で管理し、スプールステータスリスト取得 API の情報を指定情報として利用することを想定しています。/param>
        /// returns印刷実行結果/returns  
        public override IF_Common.ResultStatusNS.ResultStatus SendToRaw(string fileName, IF_Common.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Follows the same flow as the proxy overload: identical file-type mapping, a
            // five-entry list limit, the same success test and the same error copying.
            IF_Common.ResultStatusNS.ResultStatus output = new IF_Common.ResultStatusNS.ResultStatus();
            IF_Message.ResultStatusNS.ResultStatus result = null;
            IF_Message.DevResExtStartJobNS.PrintFileTypes printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;

            switch (fileType)
            {
                case IF_Common.ResStartJobNS.PrintFileTypes.NoOutput: // NOTE:0
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCL: // NOTE:1
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCLXL: // NOTE:3
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PDF: // NOTE:4
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.POSTSCRIPT: // NOTE:2
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.TIFF: // NOTE:5
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.JPEG: // NOTE:6
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.XPS:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException notsupportedEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notsupportedEx.Message, this.m_MFPLogInfo);
                    throw notsupportedEx;
            }
            // Null is allowed. A non-null list is limited to five entries, checked before
            // sending.
            if (anyParameterList != null && anyParameterList.Length > 5)
            {
                SDKLibraryArgumentOutOfRangeException argEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argEx.Message, this.m_MFPLogInfo);
                throw argEx;
            }
            try
            {
                // The call is forwarded to the manager's overload without proxy arguments.
                result = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList);

                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = result.ResultStatusInfo;
                // Success again requires exactly "1"; any other value yields an ErrorInfo copied
                // from the result.
                if (output.ResultStatusInfo == "1")
                {
                    output.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    output.ResultStatusInfo = result.ResultStatusInfo;
                    output.ErrorInfo = new IF_Common.ResultStatusNS.ErrorInfo();
                    output.ErrorInfo.Code = result.ErrorInfo.Code;
                    output.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                // A failed status is returned, not thrown; only exceptions go through the catch.
                return output;
            }
            catch (System.Exception result_)
            {
                // Exceptions are converted, logged and rethrown exactly as in the proxy overload.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(result_);
                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// summary
        /// TCPRAWポートを利用して印刷させる 
        /// summary
        /// param name="fileStream"印刷イメージファイル /param 
        /// param name="port"送信するポート番号 /param 
        /// returns印刷実行結果/returns 
        public override IF_Common.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // This overload has no file type, job name or parameter list, so there is nothing to
            // validate before the call.
            IF_Common.ResultStatusNS.ResultStatus output = new IF_Common.ResultStatusNS.ResultStatus();
            IF_Message.ResultStatusNS.ResultStatus result = null;
            try
            {
                result = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                output.ResultStatusInfo = result.ResultStatusInfo;
                // The success branch is empty because this overload copies no DriverJobID. A
                // successful output holds only the status string.
                if (output.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // On failure, code and description are copied into a new sequence-layer
                    // ErrorInfo. A null result.ErrorInfo would throw inside the try.
                    output.ResultStatusInfo = result.ResultStatusInfo;
                    output.ErrorInfo = new IF_Common.ResultStatusNS.ErrorInfo();
                    output.ErrorInfo.Code = result.ErrorInfo.Code;
                    output.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                // The status is returned whether or not the call succeeded.
                return output;
            }
            catch (System.Exception result_)
            {
                // Any exception, including one caused by a null result, leaves as a converted SDK
                // library exception.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(result_);
                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// summary
        /// MFPへダイレクト印刷処理を実行するための準備を行う 
        /// summary
        /// param name="fileName"SendToRaw用ジョブ名 /param /param 
        /// param name="fileType"印刷フォーマットの種類 /param 
        /// param name="fileStream"印刷イメージファイル 
        /// param name="PJL"PJLリスト 
        ///  ・nullの場合はなしのものとして動作する \n 
        ///  ・ページごとでもファイル全部を一つのかたまりで送信しても良い \n 
        ///  を考慮している/param>
        /// param name="AppNode"アプリケーション識別用ユーザコード値/param>
        /// param name="anyParameterList"任意で設定する引数のリスト 
        ///  アプリケーション内で任意で設定する引数を異なるアプリケーションが同時に使用すると \n 
        ///  誤動作する可能性があるので注意が必要。 \n 
        ///  index :有効な値 \n 
        ///  送信する予定の印刷パラメータに含まれていないHeader情報などに、任意の値を指定する \n 
        ///  （printSettingでの指定内容が優先される） \n 
        ///  送信する予定の印刷パラメータに含まれていないHeader情報なども含め、任意の印刷用の情報を取得し印刷処理を行う際に、\n
        ///  その取得した値をセットすることで利用することも可能とする値。印刷データと信用経路で送ってもらえれば送っていただいた\n
        ///  印刷データが出るのと同等の状態を作成するにはない部分を指定しなさいといった値。\n
        ///  ※印刷設定をプリンタドライバで指定すると、任意パラメーターの上書きが行われる
        ///  ※SetJobReceiptStateによる待機処理があるため、戻り値はSendToRawを複数並列に投げても、戻すのは先に要求した順番になる/param>
        /// returns印刷データ/returns  
        public override IF_Common.ResStartJobNS.PrintData GetPrintDataStream(string fileName, IF_Common.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // The output stays null unless the manager returns data, so callers must handle a null
            // return.
            IF_Common.ResStartJobNS.PrintData output = null;
            IF_Message.DevResExtStartJobNS.PrintFileTypes printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;
            IF_Message.DevResExtStartJobNS.PrintData result = null;

            // This switch is narrower than in SendToRaw. Only PCL, PCLXL, PDF, POSTSCRIPT and TIFF
            // are mapped, so NoOutput, JPEG and XPS fall to the default and throw.
            switch (fileType)
            {
                case IF_Common.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException notsupportedEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notsupportedEx.Message, this.m_MFPLogInfo);
                    throw notsupportedEx;
            }
            // The limit here is three entries, not five. For example, a list of length 4 is
            // rejected, while length 3 or a null list passes.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException argEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argEx.Message, this.m_MFPLogInfo);
                throw argEx;
            }

            try
            {
                // The data is requested without a port. The manager returns the prepared stream
                // instead of sending it.
                result = m_Main.GetPrintDataStream(fileName, printFileType, fileStream, PJL, AppNode, anyParameterList);
                // A null result is not treated as an error here: no trace is written and null is
                // returned.
                if (result != null)
                {
                    output = new IF_Common.ResStartJobNS.PrintData();
                    output.DriverJobID = result.DriverJobID;
                    // The same Stream instance returned by the message layer is handed on; nothing
                    // is read or copied here.
                    output.PrintStream = result.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + output.DriverJobID, this.m_MFPLogInfo);
                }
                return output;
            }
            catch (System.Exception result_)
            {
                // Exceptions from the call or the copying are converted, logged as fatal and
                // rethrown.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(result_);
                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                throw sdkex;
            }
        }

        /// summary
        /// 利用者認証を使用しない場合に印刷を行うのに必要なPJL情報を作成する 
        /// summary
        /// param name="fileName"SendToRaw用ジョブ名/param> 
        /// param name="fileType"印刷フォーマットの種類 /param> 
        /// param name="PJL"送信する予定の印刷パラメータに含まれていないHeader情報などに、任意の値を指定する ※印刷設定をプリンタドライバで指定すると、任意パラメーターの上書きが行われる /param> 
        /// param name="AppNode"アプリケーションユーザコード /param> 
        /// param name="anyParameterList."任意で設定する引数のリスト アプリケーション内で任意で設定する引数を異なるアプリケーションが同時に使用すると 誤動作する可能性があるので注意が必要。 index :有効な値 送信する予定の印刷パラメータに含まれていないHeader情報に任意の値を指定する（printSettingでの指定内容が優先される） 送信する予定の印刷パラメータに含まれていないHeader情報も含め、任意の印刷用の情報を取得し、印刷処理を行うの度に、その情報を上書きして利用することが可能とする値 ※印刷設定をプリンタドライバで指定すると、任意パラメーターの上書きが行われる /param> 
        /// returns印刷データ/returns 
        public override IF_Common.ResStartJobNS.PJLData CreatePJLStream(string fileName, IF_Common.ResStartJobNS.PrintFileTypes fileType, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Seven types are accepted: those of GetPrintDataStream plus JPEG and XPS. NoOutput is
            // rejected here.
            IF_Message.DevResExtStartJobNS.PrintFileTypes printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.noOutput;
            switch (fileType)
            {
                case IF_Common.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.PS;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case IF_Common.ResStartJobNS.PrintFileTypes.XPS:
                    printFileType = IF_Message.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException notsupportedEx = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(notsupportedEx.Message, this.m_MFPLogInfo);
                    throw notsupportedEx;
            }
            // The same three-entry limit as GetPrintDataStream applies, and it is checked before
            // any call.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException argEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argEx.Message, this.m_MFPLogInfo);
                throw argEx;
            }
            try
            {
                // The result is dereferenced at once for tracing, so unlike in GetPrintDataStream
                // a null result is not passed through. It raises inside the try and reaches the
                // caller as a converted SDK exception.
                IF_Message.DevResExtStartJobNS.PJLData result = m_Main.CreatePJLStream(fileName, printFileType, PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + result.DriverJobID, this.m_MFPLogInfo);
                // Reading Length needs a stream that supports it. A stream without that support
                // throws here, and the exception is converted like any other.
                SDKTrace.Trace("PJL Size=" + result.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                // The output is built only after both trace lines succeed, so any failure before
                // this point yields an exception and no output.
                IF_Common.ResStartJobNS.PJLData output = new IF_Common.ResStartJobNS.PJLData();
                output.DriverJobID = result.DriverJobID;
                // The PJL stream instance is passed on by reference, not copied.
                output.PJLStream = result.PJLStream;
                return output;
            }
            catch (System.Exception result)
            {
                // Every failure in the call, tracing or copying is converted to an SDK library
                // exception, logged as fatal and rethrown.
                SDKLibraryException sdkex = SDKLibraryExceptionHelper.GetSDKLibraryException(result);
                SDKTrace.Fatal(sdkex.Message, this.m_MFPLogInfo);
                throw sdkex;
            }
        }
    }
}
