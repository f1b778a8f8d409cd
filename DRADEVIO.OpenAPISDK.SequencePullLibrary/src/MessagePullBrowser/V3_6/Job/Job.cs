/*
 * Adapts the library's generic print operations to the V3.6 MessagePullBrowser library. Each
 * public method maps the caller's PrintFileTypes value onto the V3.6 enum, checks the optional
 * integer parameter list, forwards the call to the MainControlManager held in m_Main, and copies
 * the V3.6 result into the library's own result types. A file type outside a method's switch
 * raises a not-supported exception, and the accepted types differ from method to method. Argument
 * errors are logged as fatal and thrown before the V3.6 call; anything thrown during or after that
 * call is converted by SDKLibraryExceptionHelper, logged and rethrown. The only state the methods
 * share is m_Main, set once by the constructor.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
using PrintData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData;
using ResStartJobNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using V3_6Library = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Job
{
    /// <summary>
    /// Provides job operation function for the MessagePullBrowser library for V3.6.<br/>
    /// MessagePullBrowser3.6のJob処理機能を提供するクラス
    /// </summary>
    class Job : JobManager
    {
        #region Private Constant

        /// <summary>
        /// Message for the not-supported exception raised by the default branch of all four file
        /// type switches.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE =
            "Specified fileType is not supported.";

        #endregion

        #region Private ReadOnly Fields

        /// <summary>
        /// V3.6 controller that performs every device operation; it is assigned once in the
        /// constructor and only read afterwards.
        /// </summary>
        private readonly MessagePullBrowser3_6Library.MainControlManager m_Main;

        #endregion

        /// <summary>
        /// Constructor<br/>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager class for MessagePullBrowser.V3_6<br/>MessagePullBrowser.V3_6のMainControlManagerクラス</param> 
        public Job(MessagePullBrowser3_6Library.MainControlManager main)
        {
            // The argument is stored without a null check, so a null controller only shows up when
            // a method calls into it. That call sits inside a try block, so the resulting
            // exception is converted by SDKLibraryExceptionHelper like any other failure.
            m_Main = main;
        }

        /// <summary>
        /// Execute a job stream (25.2 File Print with user name specification function enhancements)<br/>
        /// ジョブストリームを実行する（25.2 ファイル印刷(ユーザー名指定機能拡張)）
        /// </summary>
        /// <param name="fileName">String specification of file name<br/>ファイル名の文字列指定</param>
        /// <param name="fileType">Print job file type<br/>印刷ジョブファイルタイプ</param>
        /// <param name="fileStream">Print job file data stream<br/>印刷ジョブファイルデータストリーム</param>
        /// <param name="PJL">PJL data stream<br/>PJLデータストリーム</param>           
        /// <param name="AppNode">JobSetting Node string</param>
        /// <param name="port">Specify the communication port number to the device<br/>デバイスへの通信ポート番号を指定する</param>
        /// <param name="anyParameterList">Additional Parameters</param>
        /// <param name="proxyAddress">Proxy address-Used if user authentication at proxy server</param>
        /// <param name="proxyPort">Proxy port-Used if user authentication at proxy server</param>
        /// <param name="proxyUserName">User name for proxy-Used if user authentication at proxy server</param>
        /// <param name="proxyPassword">Proxy password-Used if user authentication at proxy server</param> 
        /// <returns>Execution result of operation<br/>ジョブストリームを実行する</returns>
        public override ResultStatus SendToRaw(
            string fileName,
            PrintFileTypes fileType,
            Stream fileStream,
            Stream PJL,
            string AppNode,
            int port,
            int[] anyParameterList,
            string proxyAddress,
            int proxyPort,
            string proxyUserName,
            string proxyPassword)
        {
            // Starts with neither DriverJobID nor ErrorInfo set; the branch on the V3.6 status
            // decides which of the two gets filled.
            ResultStatus returnValue = new ResultStatus();
            MessagePullBrowser3_6Library.IF.ResultStatusNS.ResultStatus result = null;
            // NoOutput is only a starting value: each case of the switch below overwrites it and
            // the default case throws, so the value passed on is always the mapped one.
            V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            //Convert fileType to a MessagePullBrowser 3.6 printFileType.
            switch (fileType)
            {
                // NoOutput is accepted here and by the other SendToRaw overload that maps a file
                // type, but rejected by GetPrintDataStream and CreatePJLStream.
                case PrintFileTypes.NoOutput:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    // XPS is sent as the XPS value, as in CreatePJLStream.
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                // Any value without a case ends here, including an integer cast to the enum that
                // matches no member. The exception is thrown outside the try block, so it reaches
                // the caller unconverted.
                default:
                    //Raise a NotSupportedException if the file is not supported.
                    SDKLibraryNotSupportedException notSupported =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);

                    SDKTrace.Fatal(notSupported.Message, m_MFPLogInfo);
                    throw notSupported;
            }

            // A null list is allowed and passed on as null. A list of up to three entries passes,
            // so Length 3 goes through while Length 4 throws the out-of-range exception before any
            // device call.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeException =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");

                SDKTrace.Fatal(outOfRangeException.Message, m_MFPLogInfo);
                throw outOfRangeException;
            }

            // From here on any exception, whether from the V3.6 call or from reading its result,
            // goes to the catch block below and is converted.
            try
            {
                // The proxy address, port, user name and password are passed through unchanged;
                // apart from them this matches the call made by the overload without proxy
                // arguments.
                result = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The full V3.6 result is serialized to the trace log before anything is copied
                // from it.
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                returnValue.ResultStatusInfo = result.ResultStatusInfo;
                // The V3.6 status string "1" is the only value treated as success. On it only
                // DriverJobID is copied, and ErrorInfo stays null.
                if (returnValue.ResultStatusInfo == "1")
                {
                    returnValue.DriverJobID = result.DriverJobID;

                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID,
                        m_MFPLogInfo);
                }
                else
                {
                    returnValue.ResultStatusInfo = result.ResultStatusInfo;
                    // Any other status gets a fresh ErrorInfo holding the V3.6 code and
                    // description, and DriverJobID is left unset. This reads result.ErrorInfo, so
                    // the V3.6 result has to carry error details for every non-success status.
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception exceptionError)
            {
                // GetSDKLibraryException turns whatever was thrown into an SDKLibraryException.
                // The fatal log is written before the converted exception is thrown to the caller.
                SDKLibraryException convertedException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exceptionError);

                SDKTrace.Fatal(convertedException.Message, m_MFPLogInfo);
                throw convertedException;
            }
        }

        /// <summary>
        /// Execute a job stream<br/>
        /// ジョブストリームを実行する
        /// </summary>
        /// <param name="fileName">String specification of file name<br/>ファイル名の文字列指定</param>
        /// <param name="fileType">Print job file type<br/>印刷ジョブファイルタイプ</param>
        /// <param name="fileStream">Print job file data stream<br/>印刷ジョブファイルデータストリーム</param>
        /// <param name="PJL">PJL data stream<br/>PJLデータストリーム</param>           
        /// <param name="AppNode">JobSetting Node string</param>
        /// <param name="port">Specify the communication port number to the device<br/>デバイスへの通信ポート番号を指定する</param>
        /// <param name="anyParameterList">Additional Parameters</param>
        /// <returns>Execution result of operation<br/>ジョブストリームを実行する</returns>
        public override ResultStatus SendToRaw(
            string fileName,
            PrintFileTypes fileType,
            Stream fileStream,
            Stream PJL,
            string AppNode,
            int port,
            int[] anyParameterList
            )
        {
            // Same flow as the proxy overload above: map the file type, check the parameter list,
            // call V3.6, then copy the status.
            ResultStatus returnValue = new ResultStatus();
            V3_6Library.IF.ResultStatusNS.ResultStatus result = null;
            V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            //Convert fileType to a MessagePullBrowser 3.6 printFileType.
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case PrintFileTypes.PCL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    //Raise a NotSupportedException if the file is not supported.
                    SDKLibraryNotSupportedException notSupported =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);

                    SDKTrace.Fatal(notSupported.Message, m_MFPLogInfo);
                    throw notSupported;
            }

            // Same limit: null or at most three entries. A four-element list such as {1, 2, 3, 4}
            // throws here.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeException =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");

                SDKTrace.Fatal(outOfRangeException.Message, m_MFPLogInfo);
                throw outOfRangeException;
            }

            try
            {
                // Only the argument list differs from the proxy overload's call; the result is
                // handled the same way.
                result = m_Main.SendToRaw(fileName, printFileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                returnValue.ResultStatusInfo = result.ResultStatusInfo;
                if (returnValue.ResultStatusInfo == "1")
                {
                    returnValue.DriverJobID = result.DriverJobID;

                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID,
                        m_MFPLogInfo);
                }
                else
                {
                    returnValue.ResultStatusInfo = result.ResultStatusInfo;
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception exceptionError)
            {
                SDKLibraryException convertedException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exceptionError);

                SDKTrace.Fatal(convertedException.Message, m_MFPLogInfo);
                throw convertedException;
            }
        }

        /// <summary>
        /// Execute a job stream<br/>
        /// ジョブストリームを実行する
        /// </summary>
        /// <param name="fileStream">Print job file data stream<br/>印刷ジョブファイルデータストリーム</param>
        /// <param name="port">Specify the communication port number to the device<br/>デバイスへの通信ポート番号を指定する</param>
        /// <returns>Execution result of operation<br/>実行結果</returns> 
        public override ResultStatus SendToRaw(
            Stream fileStream,
            int port)
        {
            // This overload takes raw data only. There is no file type to map and no parameter
            // list to check, so it goes straight to the V3.6 call.
            ResultStatus returnValue = new ResultStatus();
            MessagePullBrowser3_6Library.IF.ResultStatusNS.ResultStatus result = null;
            try
            {
                // Exceptions from the V3.6 call, including the one raised when m_Main is null, are
                // converted in the catch block.
                result = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), m_MFPLogInfo);
                returnValue.ResultStatusInfo = result.ResultStatusInfo;
                // On status "1" nothing beyond the status is copied, so unlike the other SendToRaw
                // overloads this result never carries a DriverJobID.
                if (returnValue.ResultStatusInfo == "1")
                {
                }
                else
                {
                    returnValue.ResultStatusInfo = result.ResultStatusInfo;
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = result.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return returnValue;
            }
            catch (Exception exceptionError)
            {
                // Conversion and fatal logging follow the same order as in the other methods.
                SDKLibraryException convertedException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exceptionError);

                SDKTrace.Fatal(convertedException.Message, m_MFPLogInfo);
                throw convertedException;
            }
        }

        /// <summary>
        /// Gets job execution print data strean<br/>
        /// ジョブ実行印刷データのストリームを取得する
        /// </summary>
        /// <param name="fileName">String specification of file name<br/>ファイル名の文字列指定</param>
        /// <param name="fileType">Print job file type<br/>印刷ジョブファイルタイプ</param>
        /// <param name="fileStream">Print job file data stream<br/>印刷ジョブファイルデータストリーム</param>
        /// <param name="PJL">PJL data stream<br/>PJLデータストリーム</param>           
        /// <param name="AppNode">JobSetting Node string</param>
        /// <param name="anyParameterList">Additional Parameters</param>
        /// <returns>Print data stream<br/>印刷データストリーム</returns> 
        public override PrintData GetPrintDataStream(
            string fileName,
            PrintFileTypes fileType,
            Stream fileStream,
            Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            // Stays null when the V3.6 library returns no print data, and that null is returned to
            // the caller.
            PrintData returnValue = null;
            V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            V3_6Library.IF.DevResExtStartJobNS.PrintData printData = null;


            //Convert fileType to a MessagePullBrowser 3.6 printFileType.
            switch (fileType)
            {
                // This switch accepts fewer types than SendToRaw: NoOutput, JPEG and XPS have no
                // case and fall to the not-supported branch.
                case PrintFileTypes.PCL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    //Raise a NotSupportedException if the file is not supported.
                    SDKLibraryNotSupportedException notSupported =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);

                    SDKTrace.Fatal(notSupported.Message, m_MFPLogInfo);
                    throw notSupported;
            }

            // Checked after the file type, so an unsupported type is reported first even when the
            // list is also too long.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeException =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");

                SDKTrace.Fatal(outOfRangeException.Message, m_MFPLogInfo);
                throw outOfRangeException;
            }
            try
            {
                // Unlike SendToRaw, no port is passed; the V3.6 library returns a data stream here
                // instead of a status.
                printData = m_Main.GetPrintDataStream(fileName, printFileType, fileStream, PJL, AppNode, anyParameterList);
                // The PrintStream reference is passed on as is, so the caller gets the same Stream
                // object the V3.6 library returned; nothing here reads, rewinds or closes it.
                if (printData != null)
                {
                    returnValue = new PrintData();
                    returnValue.DriverJobID = printData.DriverJobID;
                    returnValue.PrintStream = printData.PrintStream;

                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID,
                        m_MFPLogInfo);
                }

                return returnValue;
            }
            catch (Exception exceptionError)
            {
                SDKLibraryException convertedException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exceptionError);

                SDKTrace.Fatal(convertedException.Message, m_MFPLogInfo);
                throw convertedException;
            }
        }

        /// <summary>
        /// Create PJL data stream<br/>
        /// PJLデータストリームを作成する
        /// </summary>
        /// <param name="fileName">String specification of file name<br/>ファイル名の文字列指定</param>
        /// <param name="fileType">Print job file type<br/>印刷ジョブファイルタイプ</param>
        /// <param name="PJL">PJL data stream<br/>PJLデータストリーム</param>           
        /// <param name="AppNode">JobSetting Node string</param>
        /// <param name="anyParameterList">Additional Parameters</param>
        /// <returns>PJL data stream<br/>PJLデータストリーム</returns> 
        public override ResStartJobNS.PJLData CreatePJLStream(
            string fileName,
            PrintFileTypes fileType,
            Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            // As in the other methods, XPS maps to the V3.6 XPS type here, and JPEG is also
            // accepted, while NoOutput is rejected.
            V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            //Convert fileType to a MessagePullBrowser 3.6 printFileType.
            switch (fileType)
            {
                // The accepted set is GetPrintDataStream's five types plus JPEG and XPS. A file
                // type that works here can therefore still be rejected when the matching print
                // data is requested.
                case PrintFileTypes.PCL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case PrintFileTypes.PCLXL:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case PrintFileTypes.PDF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case PrintFileTypes.POSTSCRIPT:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case PrintFileTypes.TIFF:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case PrintFileTypes.JPEG:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case PrintFileTypes.XPS:
                    printFileType = V3_6Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    //Raise a NotSupportedException if the file is not supported.
                    SDKLibraryNotSupportedException notSupported =
                        new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);

                    SDKTrace.Fatal(notSupported.Message, m_MFPLogInfo);
                    throw notSupported;
            }

            // Same three-entry limit as the other methods, checked only after the type mapping
            // succeeds.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException outOfRangeException =
                    new SDKLibraryArgumentOutOfRangeException("anyParameterList");

                SDKTrace.Fatal(outOfRangeException.Message, m_MFPLogInfo);
                throw outOfRangeException;
            }
            try
            {
                // Only the file name, type, PJL input, AppNode and parameter list are passed; the
                // print file data itself is not part of this call.
                V3_6Library.IF.DevResExtStartJobNS.PJLData returnValue
                    = m_Main.CreatePJLStream(fileName, printFileType,  PJL, AppNode, anyParameterList);
                SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID,
                    m_MFPLogInfo);
                // Reading Length needs a stream that supports seeking, otherwise Stream.Length
                // throws NotSupportedException. A null PJLData or PJLStream also throws. Either
                // exception lands in the catch block and is converted like any other failure.
                SDKTrace.Trace("PJL Size=" + returnValue.PJLStream.Length.ToString(),
                   m_MFPLogInfo);

                // The V3.6 PJLData is copied field by field into the library's own PJLData; the
                // stream reference is shared, not duplicated.
                ResStartJobNS.PJLData resStartJobPJLData = new ResStartJobNS.PJLData();
                resStartJobPJLData.DriverJobID =  returnValue.DriverJobID;
                resStartJobPJLData.PJLStream = returnValue.PJLStream;

                return resStartJobPJLData;
            }
            catch (Exception exceptionError)
            {
                // As elsewhere, the converted exception is logged as fatal before it is rethrown.
                SDKLibraryException convertedException =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(exceptionError);

                SDKTrace.Fatal(convertedException.Message, m_MFPLogInfo);
                throw convertedException;
            }
        }
    }
}
