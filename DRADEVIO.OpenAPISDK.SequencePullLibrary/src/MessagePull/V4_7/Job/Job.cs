/*
 * Adapts the sequence-pull job interface to the MessagePull4_7Library control manager. Each
 * override translates the caller's file type into the MessagePull4_7Library PrintFileTypes enum
 * and checks that the optional parameter list has at most three entries. It then forwards the call
 * to the MainControlManager given at construction and copies the returned result into the
 * sequence-pull result types. Which file types are accepted differs per method, and an unmapped
 * type ends in SDKLibraryNotSupportedException. Validation errors are logged and thrown before the
 * forwarded call. Failures inside the try blocks are converted by SDKLibraryExceptionHelper,
 * logged as fatal with the inherited m_MFPLogInfo, and rethrown.
 */
using System;
using System.IO;

using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Job
{
    /// <summary>
    /// Keeps no state of its own beyond m_Main, so every job method depends on the manager passed
    /// to the constructor.
    /// </summary>
    class Job : JobManager
    {
        /// <summary>
        /// Format Not supported message.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Session management class
        /// </summary>
        private MessagePull4_7Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        public Job(MessagePull4_7Library.MainControlManager main)
        {
            // The manager is stored without a null check, so a null here only shows up when a
            // later call fails inside a try block and is rethrown as a converted
            // SDKLibraryException.
            m_Main = main;
        }

        /// <summary>
        /// Execute Printing
        /// </summary>
        /// <param name="fileName">FileName</param>
        /// <param name="fileType">File Type</param>
        /// <param name="fileStream">Print Data</param>
        /// <param name="PJL">PJL</param>
        /// <param name="port">Port</param>
        /// <returns>Result Status</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // The caller-facing result is built up front but only filled after the inner call
            // returns without throwing.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus convResult = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            ResultStatus result = null;

            //Change fileType
            PrintFileTypes convType = PrintFileTypes.NoOutput;
            // All eight listed sequence-pull types are mapped here, NoOutput included; any other
            // value, for example an integer cast to the enum, falls to the default branch.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    convType = PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    convType = PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    convType = PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    convType = PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    convType = PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    convType = PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    convType = PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    convType = PrintFileTypes.XPS;
                    break;
                default:
                    // Logged and thrown outside the try block, so this exception reaches the
                    // caller as is and is not passed through SDKLibraryExceptionHelper.
                    SDKLibraryNotSupportedException convException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                    throw convException;
            }

            // A null list is allowed and passed through, and so is an empty one; a list of length
            // 3 passes, while a list of length 4 is rejected before the manager is called.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // Receives the converted type rather than the caller's enum, because the
                // MainControlManager works only with MessagePull4_7Library types.
                result = m_Main.SendToRaw(fileName, convType, fileStream, PJL, AppNode, port, anyParameterList);
                // The whole inner result is serialized into the trace before any field is copied,
                // so the log holds the raw reply even for failures.
                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                convResult.ResultStatusInfo = result.ResultStatusInfo;
                // A ResultStatusInfo of "1" is treated as success; any other string, including
                // null, takes the error branch.
                if (convResult.ResultStatusInfo == "1")
                {
                    // Only on success is DriverJobID copied, so a failed result reaches the caller
                    // without one.
                    convResult.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + convResult.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    convResult.ResultStatusInfo = result.ResultStatusInfo;
                    // A new sequence-pull ErrorInfo is created and filled field by field, because
                    // the inner ErrorInfo belongs to a different namespace and type.
                    convResult.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    convResult.ErrorInfo.Code = result.ErrorInfo.Code;
                    convResult.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return convResult;
            }
            catch (Exception e)
            {
                // Any exception from the forwarded call, the trace or the copying is mapped to an
                // SDKLibraryException, so callers see only the library's own exception family from
                // this block.
                SDKLibraryException convException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                throw convException;
            }
        }

        /// <summary>
        /// Execute Printing
        /// </summary>
        /// <param name="fileName">FileName</param>
        /// <param name="fileType">File Type</param>
        /// <param name="fileStream">Print Data</param>
        /// <param name="PJL">PJL</param>
        /// <param name="port">Port</param>
        /// <returns>Result Status</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Same flow as the overload above; it differs only in passing the four proxy values
            // through to the manager.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus convResult = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            ResultStatus result = null;

            //Change fileType
            PrintFileTypes convType = PrintFileTypes.NoOutput;
            // The accepted types match the non-proxy overload exactly, so the two overloads reject
            // the same inputs.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    convType = PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    convType = PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    convType = PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    convType = PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    convType = PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    convType = PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    convType = PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    convType = PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException convException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                    throw convException;
            }

            // The same limit of at most three entries applies, checked before any network or proxy
            // work in the manager.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // The proxy address, port, user name and password are forwarded unchanged; this
                // method neither validates nor logs them.
                result = m_Main.SendToRaw(fileName, convType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                convResult.ResultStatusInfo = result.ResultStatusInfo;
                if (convResult.ResultStatusInfo == "1")
                {
                    convResult.DriverJobID = result.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + convResult.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    // As in the other overloads, the error details are copied into sequence-pull
                    // types so no MessagePull4_7Library type leaks to the caller.
                    convResult.ResultStatusInfo = result.ResultStatusInfo;
                    convResult.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    convResult.ErrorInfo.Code = result.ErrorInfo.Code;
                    convResult.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return convResult;
            }
            catch (Exception e)
            {
                // The proxy overload uses the same conversion and fatal logging as the other
                // SendToRaw overloads.
                SDKLibraryException convException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                throw convException;
            }
        }

        /// <summary>
        /// Send Raw Data
        /// </summary>
        /// <param name="fileStream">Print Data</param>
        /// <param name="port">Port</param>
        /// <returns>Result Status</returns>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // This overload sends the stream with no file type and no parameter list, so there is
            // nothing to map or validate before the call.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus convResult = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            ResultStatus result = null;

            try
            {
                // Only the stream and port reach the manager; file name, PJL and node are not
                // involved in this path.
                result = m_Main.SendToRaw(fileStream, port);
                SDKTrace.Trace(result.XmlSerialize(), this.m_MFPLogInfo);

                convResult.ResultStatusInfo = result.ResultStatusInfo;
                // On success only ResultStatusInfo is set, unlike the other overloads that also
                // copy DriverJobID.
                if (convResult.ResultStatusInfo != "1")
                {
                    convResult.ResultStatusInfo = result.ResultStatusInfo;
                    convResult.ErrorInfo = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    convResult.ErrorInfo.Code = result.ErrorInfo.Code;
                    convResult.ErrorInfo.Description = result.ErrorInfo.Description;
                }
                return convResult;
            }
            catch (Exception e)
            {
                // Failures are still converted and logged fatal, matching the other methods.
                SDKLibraryException convException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                throw convException;
            }
        }

        /// <summary>
        /// Get Print Stream In Multi Job
        /// </summary>
        /// <param name="fileName">Print File Name</param>
        /// <param name="fileType">Print File Type</param>
        /// <param name="fileStream">Print Data</param>
        /// <param name="PJL">PJL Data</param>
        /// <returns>Print Data</returns>
        public override SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Stays null unless the manager returns print data, so a null return from the manager
            // passes straight through.
            SequencePullLibrary.IF.ResStartJobNS.PrintData result = null;

            //Change fileType
            PrintFileTypes convType = PrintFileTypes.NoOutput;
            // Only five types are mapped here: NoOutput, JPEG and XPS fall to the default branch
            // and are rejected, although SendToRaw accepts them.
            switch (fileType)
            {
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    convType = PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    convType = PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    convType = PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    convType = PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    convType = PrintFileTypes.TIFF;
                    break;
                default:
                    // Rejection happens before the manager is called, so no print data is
                    // requested for an unsupported type.
                    SDKLibraryNotSupportedException convException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                    throw convException;
            }

            // The same rule of null or at most three entries as in SendToRaw.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                throw exc;
            }

            try
            {

                // The manager builds the print stream from the file, PJL and node; this method
                // only wraps what comes back.
                PrintData printData = m_Main.GetPrintDataStream(fileName, convType, fileStream, PJL, AppNode, anyParameterList);
                // Without this check a null reply would fail on the property copies below; instead
                // the method returns null to its caller.
                if (printData != null)
                {
                    result = new SequencePullLibrary.IF.ResStartJobNS.PrintData();
                    result.DriverJobID = printData.DriverJobID;
                    // The same Stream object is handed on, not copied, so reading or disposing it
                    // through the result affects the stream the manager produced.
                    result.PrintStream = printData.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + result.DriverJobID, this.m_MFPLogInfo);
                }

                return result;
            }
            catch (Exception e)
            {
                // Exceptions from building the stream are converted and logged like every other
                // forwarded call.
                SDKLibraryException convException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                throw convException;
            }
        }

        /// <summary>
        /// Create PJL Stream
        /// </summary>
        /// <param name="fileName">Print File Name</param>
        /// <param name="fileType">Print File Type</param>
        /// <param name="PJL">PJL Data</param>
        /// <returns>Print Data</returns>
        public override SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(string fileName, SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // NoOutput is only the starting value; no case maps it, so a NoOutput request falls to
            // the default branch and is rejected.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtStartJobNS.PrintFileTypes convType = PrintFileTypes.NoOutput;

            //Change fileType
            switch (fileType)
            {
                // Seven types are accepted here, every listed type except NoOutput, since a PJL
                // header needs a real output format.
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    convType = PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    convType = PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    convType = PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    convType = PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    convType = PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    convType = PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    convType = PrintFileTypes.XPS;
                    break;
                default:
                    SDKLibraryNotSupportedException convException = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                    throw convException;
            }

            // Checked after the file type, so an unsupported type is reported first even when the
            // list is also too long.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException exc = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exc.Message, this.m_MFPLogInfo);
                throw exc;
            }

            try
            {
                // The manager returns the driver job ID together with the PJL stream it built.
                PJLData printData = m_Main.CreatePJLStream(fileName, convType, PJL, AppNode, anyParameterList);
                // A null reply from the manager makes this line throw, and that exception is
                // converted in the catch block below.
                SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, this.m_MFPLogInfo);
                // Reading Length requires a stream that reports its size; if it cannot, the
                // exception goes through the catch block rather than returning.
                SDKTrace.Trace("PJL Size=" + printData.PJLStream.Length.ToString(), this.m_MFPLogInfo);
                // The reply is copied into the sequence-pull PJLData so the caller never sees the
                // MessagePull4_7Library type.
                SequencePullLibrary.IF.ResStartJobNS.PJLData result = new SequencePullLibrary.IF.ResStartJobNS.PJLData();
                result.DriverJobID = printData.DriverJobID;
                // As with print data, the PJL stream is passed on by reference.
                result.PJLStream = printData.PJLStream;
                return result;
            }
            catch (Exception e)
            {
                // Conversion and fatal logging match the other methods, so every failure from this
                // class reaches the caller as an SDKLibraryException or one of the validation
                // exceptions above.
                SDKLibraryException convException = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(convException.Message, this.m_MFPLogInfo);
                throw convException;
            }
        }
    }
}
