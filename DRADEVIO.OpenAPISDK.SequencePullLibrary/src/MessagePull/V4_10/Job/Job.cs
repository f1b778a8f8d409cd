/*
 * Adapts the SDK's print-job calls to the MessagePull4_10Library controller passed to the
 * constructor. Each method follows the same path: translate the caller's PrintFileTypes into the
 * library's own enum, reject a parameter list longer than three entries, forward the call to
 * m_Main, then copy the library's result into the SDK's own ResultStatus, PrintData or PJLData
 * type. Validation errors are logged and thrown before the library is called. Any exception raised
 * during or after the library call is converted by SDKLibraryExceptionHelper, logged as fatal
 * through the m_MFPLogInfo context and rethrown.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using ResultStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus;
using ErrorInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo;
using PrintFileTypes = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes;
using PrintData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PrintData;
using PJLData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.PJLData;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Job
{
    internal class Job : JobManager
    {
        #region Constant

        /// <summary>
        /// Message for the not-supported exception raised by the default branch of every file-type
        /// switch.
        /// </summary>
        const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        #endregion

        #region private members
        /// <summary>
        /// Library controller that every method forwards to. It is assigned once in the constructor
        /// and never checked for null, so a null controller only shows up as an exception inside a
        /// method's try block, where it is converted like any other failure.
        /// </summary>
        MessagePull4_10Library.MainControlManager m_Main;
        #endregion

        #region Constructor

        /*++++++++++++++++++++++++++++++++++++++++++++++++++++++*/
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControl</param>
        /*------------------------------------------------------*/
        public Job(MessagePull4_10Library.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        #region DOC Methods

        /// <summary>
        /// Starts a raw print job and returns the library's status. A result of "1" carries the
        /// driver job ID, and any other result carries a copied error code and description. The
        /// file-type and parameter-list checks run outside the try block, so their exceptions reach
        /// the caller as thrown rather than passing through the exception converter.
        /// </summary>
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_10Library.IF.ResultStatusNS.ResultStatus tmp = null;

            // NoOutput is only an initial value. Every switch branch below either assigns a mapped
            // type or throws.
            MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch(fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    // XPS is not mapped to a named member of the library enum here. The raw value
                    // -1 is cast into that enum and passed on as the file type.
                    type = unchecked((MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;

                // Reached for any enum value not listed above, including integers cast to
                // PrintFileTypes.
                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }

            // check for anyParameterList
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Lists of zero to three entries pass, and null is forwarded unchanged. For
                // example, a four-element list is rejected here before the library is contacted.
                SDKLibraryArgumentOutOfRangeException aoore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aoore.Message, m_MFPLogInfo);
                throw aoore;
            }

            try
            {
                // Arguments go to the library unchanged apart from the translated file type.
                tmp = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList);

                // The whole library result is serialized to the trace before it is inspected. If
                // the library returned null, the exception raised here is caught and converted
                // below.
                SDKTrace.Trace(tmp.XmlSerialize(), this.m_MFPLogInfo);
                resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;
                // Success is the exact string "1". Any other value, including null, takes the
                // error branch, which reads tmp.ErrorInfo and so expects the library to have
                // filled it.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = tmp.DriverJobID;
                    //print will be continued.
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;

                    // A fresh SDK ErrorInfo is built and the code and description are copied over,
                    // because the library's ErrorInfo is a different type.
                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = tmp.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = tmp.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception e)
            {
                // Converts whatever the library or the copying threw into an SDKLibraryException.
                // The caller therefore sees one exception family from this method.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /*++++++++++++++++++++++++++++++++++++++++++++++++++++++*/
        /// <summary>
        /// Create Print Data and send it to MFP
        /// </summary>
        /// <param name="fileName">FileName</param>
        /// <param name="fileType">File format type</param>
        /// <param name="fileStream">Filestream contains data of print job.</param>
        /// <param name="PJL">PJL Setting file contains PJL Setting of print job.</param>
        /// <param name="AppNode">Message generator01 name which identifies application.</param>
        /// <param name="port">Listen port of lr-bc-port, ws-bc-port.</param>
        /// <param name="anyParameterList">Print-setting of this print job.This method is indefinite length of argument.</param>
        /// <param name="proxyAddress">proxyAddress</param>
        /// <param name="proxyPort">proxyPort</param>
        /// <param name="proxyUserName">proxyUserName</param>
        /// <param name="proxyPassword">proxyPassword</param>
        /// <returns>Result of this method.</returns>
        /// <remarks>Parameters can be omitted.Refer to remarks section</remarks>
        /*------------------------------------------------------*/
        public override ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Same flow as the overload without proxy settings: identical file-type mapping,
            // list-length check and result copying. The only difference is that the proxy address,
            // port, user name and password are handed to the library unchanged.
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_10Library.IF.ResultStatusNS.ResultStatus tmp = null;

            MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    // Same raw -1 value for XPS as in the overload without proxy settings.
                    type = unchecked((MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1));
                    break;

                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }

            // check for anyParameterList
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Same limit as the other overloads. A null list passes, and more than three
                // entries is rejected before any library call.
                SDKLibraryArgumentOutOfRangeException aoore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aoore.Message, m_MFPLogInfo);
                throw aoore;
            }

            try
            {
                // The proxy arguments follow the regular ones in the same order as the SDK
                // signature.
                tmp = m_Main.SendToRaw(fileName, type, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);

                SDKTrace.Trace(tmp.XmlSerialize(), this.m_MFPLogInfo);
                resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;
                // Success on "1" copies the driver job ID. Any other status copies the library's
                // error details into a new ErrorInfo.
                if (resultStatus.ResultStatusInfo == "1")
                {
                    resultStatus.DriverJobID = tmp.DriverJobID;
                    //print will be continued.
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID , this.m_MFPLogInfo);
                }
                else
                {
                    resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;

                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = tmp.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = tmp.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception e)
            {
                // Converts and logs the failure exactly as the overload without proxy settings
                // does.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Sends an already prepared stream to the given port. There is no file-type mapping and no
        /// parameter-list check. On success only the status string is copied, and DriverJobID stays
        /// at the ResultStatus default.
        /// </summary>
        public override ResultStatus SendToRaw(Stream fileStream, int port)
        {
            ResultStatus resultStatus = new ResultStatus();
            MessagePull4_10Library.IF.ResultStatusNS.ResultStatus tmp = null;

            try
            {
                tmp = m_Main.SendToRaw(fileStream, port);

                SDKTrace.Trace(tmp.XmlSerialize(), this.m_MFPLogInfo);
                resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;
                if (resultStatus.ResultStatusInfo == "1")
                {
                    // Empty statement: on success nothing beyond the status is copied and
                    // ErrorInfo is left unset.
                    ;
                }
                else
                {
                    // On failure the error code and description are copied into a new SDK
                    // ErrorInfo, as in the other SendToRaw overloads.
                    resultStatus.ResultStatusInfo = tmp.ResultStatusInfo;

                    resultStatus.ErrorInfo = new ErrorInfo();
                    resultStatus.ErrorInfo.Code = tmp.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = tmp.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception e)
            {
                // Library failures are converted, logged as fatal and rethrown.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        #endregion

        #region Send Step by Step methos

        /// <summary>
        /// First step of the step-by-step send. It asks the library to build print data without
        /// transmitting it and returns the job ID together with the data stream. This switch
        /// accepts only PCL, PCLXL, PDF, POSTSCRIPT and TIFF. NoOutput, JPEG and XPS fall to the
        /// default branch and throw the not-supported exception.
        /// </summary>
        public override PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            PrintData resultPrintData = null;

            MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            MessagePull4_10Library.IF.DevResExtStartJobNS.PrintData tmpPrintData = null;

            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }

            // check for anyParameterList
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException aoore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aoore.Message, m_MFPLogInfo);
                throw aoore;
            }

            try
            {
                // The library call takes no port, since nothing is sent here.
                tmpPrintData = m_Main.GetPrintDataStream(fileName, type, fileStream, PJL, AppNode, anyParameterList);


                // A null result from the library is not treated as an error: the method then
                // returns null, and callers must check for it.
                if (tmpPrintData != null)
                {
                    resultPrintData = new PrintData();
                    resultPrintData.DriverJobID = tmpPrintData.DriverJobID;
                    // The library's stream object is handed over as is. Reading it, and disposing
                    // of it, is left to the caller.
                    resultPrintData.PrintStream = tmpPrintData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + resultPrintData.DriverJobID, this.m_MFPLogInfo);
                }

                return resultPrintData;
            }
            catch (Exception e)
            {
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }

        /// <summary>
        /// Builds only the PJL header stream for a job and returns it with its driver job ID. This
        /// switch accepts PCL, PCLXL, PDF, POSTSCRIPT, TIFF, JPEG and XPS, here mapped to the
        /// library's named XPS member. NoOutput is rejected through the default branch.
        /// </summary>
        public override PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    type = MessagePull4_10Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                default:
                    SDKLibraryNotSupportedException nse = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(nse.Message, m_MFPLogInfo);
                    throw nse;
            }


            // check for anyParameterList
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                // Lists longer than three entries are rejected here, matching the other methods.
                SDKLibraryArgumentOutOfRangeException aoore = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(aoore.Message, m_MFPLogInfo);
                throw aoore;
            }

            try
            {
                // Unlike GetPrintDataStream, a null result is not handled. Dereferencing it on the
                // next line raises an exception that is caught and converted below.
                MessagePull4_10Library.IF.DevResExtStartJobNS.PJLData tmpPJLData = m_Main.CreatePJLStream(fileName, type, PJL, AppNode, anyParameterList);

                SDKTrace.Trace("DriverJobID=" + tmpPJLData.DriverJobID, this.m_MFPLogInfo);
                // Reading Length requires a non-null, seekable stream. Otherwise the exception is
                // caught and converted, and the PJL data is not returned.
                SDKTrace.Trace("PJL Size=" + tmpPJLData.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                // Copies the job ID and passes the same stream object into the SDK's PJLData type.
                PJLData resultPJLData = new PJLData();
                resultPJLData.DriverJobID = tmpPJLData.DriverJobID;
                resultPJLData.PJLStream = tmpPJLData.PJLStream;
                return resultPJLData;
            }
            catch (Exception e)
            {
                // Converts any failure from the library, the tracing or the copying into an
                // SDKLibraryException, logs it as fatal and rethrows it.
                SDKLibraryException se = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(se.Message, m_MFPLogInfo);
                throw se;
            }
        }
        #endregion
    }
}
