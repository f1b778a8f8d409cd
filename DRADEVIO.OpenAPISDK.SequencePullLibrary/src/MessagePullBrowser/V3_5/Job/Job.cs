/*
 * Adapts the SequencePullLibrary job API to a MessagePullBrowser 3.5 MainControlManager. Each
 * override turns this library's file-type enum into the 3.5 library's enum, checks the optional
 * integer parameter list, and forwards the call to the manager supplied at construction. It then
 * copies the reply into this library's result types. Failed checks are logged as fatal and thrown
 * as they are. Any exception raised during or after the forwarded call is converted by
 * SDKLibraryExceptionHelper, logged and rethrown. Raw sends report success through a
 * ResultStatusInfo of "1", while the stream-building calls return data objects.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Job;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Job
{
    internal class Job : JobManager
    {
        /// <summary>
        /// This message is shared by the unsupported-type branch of all four file-type switches.
        /// Callers therefore cannot tell from the text which method rejected the type.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// Built by an unchecked cast of -1 into the 3.5 enum type. Both SendToRaw overloads with a
        /// file type send this value for XPS, whereas CreatePJLStream sends the enum's own XPS
        /// member.
        /// </summary>
        private const DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes RAW_XPS_FILETYPE =
            unchecked((DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
        /// <summary>
        /// The 3.5 manager that receives every job call made by this class. It is set once in the
        /// constructor and never replaced.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager m_Main = null;

        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager main)
        {
            // The argument is stored without a null check. A null manager would fail only when a
            // method reaches its try block, and that error would then be converted by the catch
            // there.
            m_Main = main;
        }

        #region SendToRaw
        /// <summary>
        /// Raw send that also passes proxy settings. The steps are: map the file type, check the
        /// parameter list, forward the call, then translate the reply into this library's
        /// ResultStatus.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName,
                                                                          DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                                                          Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList,
                                                                          string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            var result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.ResultStatusNS.ResultStatus outResultStatus = null;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes outFileType = 
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // The two PrintFileTypes enums are distinct types, so every supported value is mapped
            // by name. For example, PCL becomes the 3.5 PCL value and XPS becomes
            // RAW_XPS_FILETYPE.
            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    outFileType =DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    outFileType = RAW_XPS_FILETYPE;
                    break;
                // This branch catches any value not listed, such as an integer cast to the enum.
                // It runs before the try block, so the caller receives
                // SDKLibraryNotSupportedException itself rather than a converted exception.
                default:
                    DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            // A null list is allowed, and lists of length 0 to 3 pass. A four-element array such
            // as new int[4] throws SDKLibraryArgumentOutOfRangeException, named after the
            // parameter. This check is also outside the try block.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex1 = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex1.Message, this.m_MFPLogInfo);
                throw ex1;
            }


            try
            {
                // The proxy address, port, user name and password are passed through unchanged;
                // this method does not inspect them.
                outResultStatus = m_Main.SendToRaw(fileName, outFileType, fileStream, PJL, AppNode, port, anyParameterList,
                                                   proxyAddress,proxyPort, proxyUserName, proxyPassword);

                // The full reply is serialized to XML and traced before any field is read, so the
                // log holds the raw response even when the mapping below fails.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(outResultStatus.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                // ResultStatusInfo is always copied. Only the string "1" is treated as success,
                // and only then is a DriverJobID returned.
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = outResultStatus.DriverJobID;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + result.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                    // On any other status, a new ErrorInfo of this library's type is filled with
                    // the manager's code and description. The DriverJobID is left unset.
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = outResultStatus.ErrorInfo.Code;
                    result.ErrorInfo.Description = outResultStatus.ErrorInfo.Description;
                }


                return result;
            }
            catch (Exception exp)
            {
                // Any exception from the call, tracing or mapping is turned into an
                // SDKLibraryException by the helper. It is logged as fatal before being thrown.
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException cslexp = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exp);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(cslexp.Message, this.m_MFPLogInfo);
                throw cslexp;
            }
        }

        /// <summary>
        /// Same flow as the proxy overload above. The only difference is that the manager's
        /// overload is called without proxy arguments.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName,
                                                                          DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                                                          Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            var result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.ResultStatusNS.ResultStatus outResultStatus = null;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes outFileType =
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS uses the same RAW_XPS_FILETYPE value here as in the proxy overload.
                    outFileType = RAW_XPS_FILETYPE;
                    break;
                default:
                    DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex1 = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex1.Message, this.m_MFPLogInfo);
                throw ex1;
            }


            try
            {
                // This call has the same arguments as the proxy overload, minus the four proxy
                // values.
                outResultStatus = m_Main.SendToRaw(fileName ,outFileType, fileStream, PJL, AppNode, port, anyParameterList);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(outResultStatus.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                if (result.ResultStatusInfo == "1")
                {
                    result.DriverJobID = outResultStatus.DriverJobID;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + result.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = outResultStatus.ErrorInfo.Code;
                    result.ErrorInfo.Description = outResultStatus.ErrorInfo.Description;
                }


                return result;
            }
            catch (Exception exp)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException cslexp = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exp);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(cslexp.Message, this.m_MFPLogInfo);
                throw cslexp;
            }
        }
        #endregion

        #region SendToRaw
        /// <summary>
        /// This overload takes only a stream and a port. It has no file-type mapping and no
        /// parameter-list check, so every failure comes through the converting catch.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            var result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.ResultStatusNS.ResultStatus outResultStatus = null;

            try
            {
                outResultStatus = m_Main.SendToRaw(fileStream, port);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(outResultStatus.XmlSerialize(), m_MFPLogInfo);

                result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                // The success branch is empty: a successful result carries only ResultStatusInfo,
                // with no DriverJobID.
                if (result.ResultStatusInfo == "1")
                {
                }
                else
                {
                    result.ResultStatusInfo = outResultStatus.ResultStatusInfo;
                    // The error mapping matches the other SendToRaw overloads: code and
                    // description go into a new ErrorInfo.
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    result.ErrorInfo.Code = outResultStatus.ErrorInfo.Code;
                    result.ErrorInfo.Description = outResultStatus.ErrorInfo.Description;
                }


                return result;
            }
            catch (Exception exp)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException cslexp = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exp);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(cslexp.Message, this.m_MFPLogInfo);
                throw cslexp;
            }
        }
        #endregion

        #region GetPrintDataStream
        /// <summary>
        /// Asks the manager for ready-to-send print data instead of sending it. Only PCL, PCLXL,
        /// PDF, POSTSCRIPT and TIFF are accepted here; NoOutput, JPEG and XPS fall to the default
        /// branch and throw.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream,
                                                                                 Stream PJL, string AppNode, int[] anyParameterList)
        {
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData result = null;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes outFileType = 
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintData outPrintData = null;

            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            // This is the same 0 to 3 length rule used by the raw sends; null is allowed.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex1 = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex1.Message, this.m_MFPLogInfo);
                throw ex1;
            }


            try
            {
                // No port is passed, because nothing is sent; the manager returns the data for the
                // caller to use.
                outPrintData = m_Main.GetPrintDataStream(fileName, outFileType, fileStream, PJL, AppNode, anyParameterList);

                // If the manager returns null, result stays null. The method then returns null
                // without tracing a DriverJobID.
                if (outPrintData != null)
                {
                    result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData();
                    result.DriverJobID = outPrintData.DriverJobID;
                    // The stream object from the manager is handed to the caller as it is; this
                    // method neither reads nor closes it.
                    result.PrintStream = outPrintData.PrintStream;
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + result.DriverJobID, this.m_MFPLogInfo);
                }

                return result;
            }
            catch (Exception exp)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException cslexp = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exp);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(cslexp.Message, this.m_MFPLogInfo);
                throw cslexp;
            }
        }
        #endregion

        #region CreatePJLStream
        /// <summary>
        /// Builds only the PJL part of a job, so no file stream is taken. NoOutput is rejected, and
        /// XPS maps to the 3.5 enum's XPS member instead of RAW_XPS_FILETYPE.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
                                                                         Stream PJL, string AppNode, int[] anyParameterList)
        {
            DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes outFileType = 
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    outFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException ex = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            // This is the same length rule as the other methods: null, or at most three entries.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException ex1 = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex1.Message, this.m_MFPLogInfo);
                throw ex1;
            }

            try
            {
                // The reply is used without a null check; a null reply raises inside the try and
                // is converted by the catch.
                DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS.PJLData outPJLData = m_Main.CreatePJLStream(fileName, outFileType, PJL, AppNode, anyParameterList);

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("DriverJobID=" + outPJLData.DriverJobID, this.m_MFPLogInfo);
                // Stream.Length throws NotSupportedException on a stream that cannot seek. Here
                // that exception would be converted and rethrown by the catch below.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("PJL Size=" + outPJLData.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                // Only the DriverJobID and PJL stream are carried over into this library's
                // PJLData.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData result = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData();
                result.DriverJobID = outPJLData.DriverJobID;
                result.PJLStream = outPJLData.PJLStream;

                return result;
            }
            catch (Exception exp)
            {
                // The conversion, fatal log and rethrow follow the same pattern as the other
                // methods.
                DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException cslexp = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(exp);
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(cslexp.Message, this.m_MFPLogInfo);
                throw cslexp;
            }
        }
        #endregion
    }
}
