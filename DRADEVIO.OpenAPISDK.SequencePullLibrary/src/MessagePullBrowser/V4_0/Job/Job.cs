/*
 * Adapts the sequence-pull job operations to the version 4.0 message-pull library. Most overrides
 * first convert the caller's file type to the 4.0 enum and check that the optional integer
 * parameter list has at most three entries. They then forward the call to the MainControlManager
 * stored at construction and copy the 4.0 result into sequence-pull types. Check failures are
 * logged as fatal and thrown. Any exception from the forwarded call or the result mapping is first
 * converted to an SDKLibraryException. The SendToRaw overloads differ in what they forward, and
 * GetPrintDataStream and CreatePJLStream accept different sets of file types.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.ResultStatusNS;
using DevResExtStartJobNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Job
{
    /// <summary>
    /// Version 4.0 JobManager; the only instance field it declares is m_Main, and every operation
    /// delegates to it.
    /// </summary>
    internal class Job : JobManager
    {

        /// <summary>
        /// Message "Specified fileType is not supported."
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
 
        /// <summary>
        /// Target of every forwarded call; assigned once in the constructor and not replaced
        /// anywhere in this class.
        /// </summary>
        MessagePullBrowser4_0Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Job(MessagePullBrowser4_0Library.MainControlManager main)
        {
            // Stored as given and shared by all methods below.
            m_Main = main;
        }

        /// <summary>
        /// Print/Scan Raw
        /// </summary>
        /// <param name="filePath">Filepath</param>
        /// <param name="fileType">FileType</param>
        /// <param name="fileStream">FileStream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="appNode">XmlTagName</param>
        /// <param name="port">Port</param>
        /// <param name="anyParameterList">Parameter array</param>
        /// <param name="proxyAddress">address for proxy server</param>
        /// <param name="proxyPort">port number for proxy server</param>
        /// <param name="proxyUserName"> user name for  proxy server</param>
        /// <param name="proxyPassword">passward for proxy server</param>
        /// <returns>Result</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
           string fileName,
           DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
           System.IO.Stream fileStream,
           System.IO.Stream PJL,
           string AppNode,
           int port,
            int[] anyParameterList,
            string proxyAddress,
            int proxyPort,
            string proxyUserName,
            string proxyPassword
           )
        {
            // Created per call and filled only from resultData, so the caller never receives the
            // 4.0 result object itself.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus returnData
                 = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePullBrowser4_0Library.IF.ResultStatusNS.ResultStatus resultData = null;

            // 引数のfiletype を 4.0 向けに変換
            DevResExtStartJobNS.PrintFileTypes new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Each handled sequence-pull type maps to the same-named 4.0 value. Any value without
            // a case throws before the list check or the send runs.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
					// Here XPS is forwarded as the raw enum value -1 rather than the named XPS
					// member that CreatePJLStream uses, so the two paths hand m_Main different
					// values for the same input.
					new_filetype = (DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                // The not-supported exception is logged as fatal and thrown outside the try block,
                // so it reaches the caller as is rather than through SDKLibraryExceptionHelper.
                default:
                    SDKLibraryNotSupportedException stNotSupportedException
                    = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(stNotSupportedException.Message, m_MFPLogInfo);
                    throw stNotSupportedException;
            }

            // A null list passes, as does any list of up to three entries. Four or more, e.g.
            // {1,2,3,4}, throw an out-of-range exception naming anyParameterList. This check runs
            // after the file type mapping, so an unsupported type is reported first.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException stArgumentOutException
                   = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(stArgumentOutException.Message, m_MFPLogInfo);
                throw stArgumentOutException;
            }

            // Only the forwarded call and the result mapping are guarded; both argument checks
            // above throw before this point.
            try
            {
                // Proxy address, port, user name and password go to m_Main unchanged, alongside
                // the job arguments.
                resultData = m_Main.SendToRaw(fileName, new_filetype, fileStream, PJL, AppNode, port,
                    anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // The whole 4.0 result is serialized into the trace log before any field is
                // copied.
                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                // Only a status of "1" copies the driver job ID; ErrorInfo is left unassigned on
                // this path.
                if (returnData.ResultStatusInfo == "1")
                {
                    returnData.DriverJobID = resultData.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnData.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    // Any other status string, including null, is treated as an error. A new
                    // ErrorInfo takes the 4.0 code and description, and DriverJobID is not set.
                    returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                    returnData.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    returnData.ErrorInfo.Code = resultData.ErrorInfo.Code;
                    returnData.ErrorInfo.Description = resultData.ErrorInfo.Description;
                }

                return returnData;
            }
            catch (Exception exc)
            {
                // Whatever was thrown inside the try, from m_Main or from the mapping, is
                // converted by SDKLibraryExceptionHelper into an SDKLibraryException. It is logged
                // as fatal and thrown in place of the original.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

        }

        /// <summary>
        /// Print/Scan Raw
        /// </summary>
        /// <param name="filePath">Filepath</param>
        /// <param name="fileType">FileType</param>
        /// <param name="fileStream">FileStream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="appNode">XmlTagName</param>
        /// <param name="port">Port</param>
        /// <param name="anyParameterList">Parameter array</param>
        /// <returns>Result</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName,
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Same steps as the proxy overload above, but m_Main receives no proxy settings.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus returnData
            = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePullBrowser4_0Library.IF.ResultStatusNS.ResultStatus resultData = null;

            // 引数のfiletype を 4.0 向けに変換
            DevResExtStartJobNS.PrintFileTypes new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Identical mapping to the proxy overload: NoOutput through JPEG keep their names, and
            // unhandled values throw.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
					// XPS is again passed as the raw value -1, matching the proxy overload.
					new_filetype = (DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException stNotSupportedException
                    = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(stNotSupportedException.Message, m_MFPLogInfo);
                    throw stNotSupportedException;
            }

            // Same limit as above: null or at most three entries, otherwise an out-of-range
            // exception before anything is sent.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException stArgumentOutException
                   = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(stArgumentOutException.Message, m_MFPLogInfo);
                throw stArgumentOutException;
            }

            try
            {
                // Unlike the proxy overload, only the job arguments and port are forwarded.
                resultData = m_Main.SendToRaw(fileName, new_filetype, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);


                returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                // Status "1" copies the driver job ID; any other status builds ErrorInfo from the
                // 4.0 code and description.
                if (returnData.ResultStatusInfo == "1")
                {
                    returnData.DriverJobID = resultData.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnData.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                    returnData.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    returnData.ErrorInfo.Code = resultData.ErrorInfo.Code;
                    returnData.ErrorInfo.Description = resultData.ErrorInfo.Description;
                }

                return returnData;
            }
            catch (Exception exc)
            {
                // Exceptions from the call or the mapping are converted, logged as fatal and
                // thrown as SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

        }

        /// <summary>
        /// Print/Scan Raw
        /// </summary>
        /// <param name="fileStream">FileStream</param>
        /// <param name="port">Port</param>
        /// <returns>Result</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // Forwards only a stream and a port. There is no file type mapping and no parameter
            // list check, so nothing is rejected before the send.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus returnData
            = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePullBrowser4_0Library.IF.ResultStatusNS.ResultStatus resultData = null;


            try
            {
                // The 4.0 overload taking just stream and port is used; no file name, type, PJL or
                // node is supplied.
                resultData = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(resultData.XmlSerialize(), m_MFPLogInfo);

                returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                // On status "1" only the status is copied; unlike the other overloads, this one
                // never sets DriverJobID.
                if (returnData.ResultStatusInfo == "1")
                {
                }
                else
                {
                    // Non-"1" statuses are mapped exactly as in the other overloads, by building a
                    // new ErrorInfo from the 4.0 code and description.
                    returnData.ResultStatusInfo = resultData.ResultStatusInfo;
                    returnData.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    returnData.ErrorInfo.Code = resultData.ErrorInfo.Code;
                    returnData.ErrorInfo.Description = resultData.ErrorInfo.Description;
                }
                return returnData;
            }
            catch (Exception exc)
            {

                // Same conversion as elsewhere: the exception is turned into an
                // SDKLibraryException, logged as fatal and thrown.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

        }

        /// <summary>
        /// Get PrintData
        /// </summary>
        /// <param name="filePath">Filepath</param>
        /// <param name="fileType">FileType</param>
        /// <param name="fileStream">FileStream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="appNode">XmlTagName</param>
        /// <param name="anyParameterList">Parameter array</param>
        /// <returns></returns>
        public override SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName,
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless m_Main returns data, so a null 4.0 result reaches the caller as
            // null rather than as an exception.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData returnData = null;

            // 引数のfiletype を 4.0 向けに変換
            DevResExtStartJobNS.PrintFileTypes new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Narrower than SendToRaw: only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are accepted.
            // NoOutput, JPEG and XPS fall to default and throw.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    SDKLibraryNotSupportedException stNotSupportedException
                    = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(stNotSupportedException.Message, m_MFPLogInfo);
                    throw stNotSupportedException;
            }

            // Same limit of three entries as SendToRaw, checked after the type mapping.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException stArgumentOutException
                   = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(stArgumentOutException.Message, m_MFPLogInfo);
                throw stArgumentOutException;
            }

            try
            {
                // No port is passed; m_Main returns a 4.0 PrintData holding a driver job ID and a
                // print stream.
                DevResExtStartJobNS.PrintData tmpData = 
                    m_Main.GetPrintDataStream(fileName, new_filetype, fileStream, PJL, AppNode, anyParameterList);
                // Only a non-null result is copied into a new sequence-pull PrintData, with driver
                // job ID and print stream taken field by field.
                if (tmpData != null)
                {
                    returnData = new SequencePullLibrary.IF.ResStartJobNS.PrintData();
                    returnData.DriverJobID = tmpData.DriverJobID;
                    returnData.PrintStream = tmpData.PrintStream;

                    SDKTrace.Trace("DriverJobID=" + returnData.DriverJobID, m_MFPLogInfo);
                }
                return returnData;
            }
            catch (Exception exc)
            {
                // Exceptions from m_Main or the copy are converted, logged as fatal and thrown as
                // SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

        }

        /// <summary>
        /// Get PJLData
        /// </summary>
        /// <param name="filePath">Filepath</param>
        /// <param name="fileType">FileType</param>
        /// <param name="fileStream">FileStream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="appNode">XmlTagName</param>
        /// <param name="anyParameterList">Parameter array</param>
        /// <returns></returns>
        public override SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(string fileName,
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // 引数のfiletype を 4.0 向けに変換
            DevResExtStartJobNS.PrintFileTypes new_filetype = DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS. Of the types handled
            // elsewhere in this class, only NoOutput is rejected. XPS maps to the named 4.0 XPS
            // member here, not to -1.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    new_filetype = DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException stNotSupportedException
                    = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(stNotSupportedException.Message, m_MFPLogInfo);
                    throw stNotSupportedException;
            }

            // Same three-entry limit as the other methods; null is accepted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException stArgumentOutException
                   = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(stArgumentOutException.Message, m_MFPLogInfo);
                throw stArgumentOutException;
            }

            try
            {
                // No file stream is passed, only the name, the mapped type, the PJL stream, the
                // node and the parameter list.
                DevResExtStartJobNS.PJLData tmpData =
                    m_Main.CreatePJLStream(fileName, new_filetype, PJL, AppNode, anyParameterList);

                // The driver job ID and the PJL stream length are traced before the copy, so
                // tmpData and its PJLStream are dereferenced inside the try. A null there is
                // converted like any other exception.
                SDKTrace.Trace("DriverJobID=" + tmpData.DriverJobID, m_MFPLogInfo);
                SDKTrace.Trace("PJL Size=" + tmpData.PJLStream.Length, m_MFPLogInfo);

                // A new sequence-pull PJLData receives the driver job ID and PJL stream from the
                // 4.0 result.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData returnData = new SequencePullLibrary.IF.ResStartJobNS.PJLData();
                returnData.DriverJobID = tmpData.DriverJobID;
                returnData.PJLStream = tmpData.PJLStream;
                
                return returnData;
            }
            catch (Exception exc)
            {
                // Exceptions from m_Main, the tracing or the copy are converted, logged as fatal
                // and thrown as SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(exc);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }

        }

    }
}
