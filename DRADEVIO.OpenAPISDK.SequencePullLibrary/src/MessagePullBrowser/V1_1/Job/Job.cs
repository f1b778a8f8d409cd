/*
 * Adapts the sequence-pull library's job calls to a version 1.1 MainControlManager passed in at
 * construction. Each method maps the caller's PrintFileTypes value onto the device-side enum,
 * rejects an anyParameterList of more than three elements, forwards the call to the manager and
 * copies the answer into the library's own result types. Argument failures are logged as fatal and
 * thrown before the manager is called. Any exception raised while calling the manager or reading
 * its answer is converted by SDKLibraryExceptionHelper, logged as fatal and rethrown. Each method
 * accepts its own set of file types, so the switches are not interchangeable.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Job
{
    /// <summary>
    /// Every method logs through m_MFPLogInfo, which this class reads but never assigns.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// Error string
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";
        /// <summary>
        /// MessagePullBrowser MainControlManager object. 
        /// </summary>
        private MessagePullBrowser1_1Library.MainControlManager m_Main;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main">MessagePullBrowser MainControlManager object. </param>
        public Job(MessagePullBrowser1_1Library.MainControlManager main)
        {
            // No null check is made here; a null manager is only noticed when a method calls it
            // inside its try block, and it is then reported as a converted library exception.
            this.m_Main = main;
        }
        /// <summary>
        /// Sends print data from a raw data received through the RAW port.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="fileStream">File stream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="AppNode">Selected ID</param>
        /// <param name="port">Raw port number</param>
        /// <param name="anyParameterList">Integer array (up to 3 elements)</param>
        /// <param name="proxyAddress">Proxy Address</param>
        /// <param name="proxyPort">Proxy Port</param>
        /// <param name="proxyUserName">Proxy User Name</param>
        /// <param name="proxyPassword">Proxy Password</param>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
           string fileName,
           SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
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
            // Variables
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus resultStatus = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            // Stays null until the manager answers, and is only read inside the try block.
            MessagePullBrowser1_1Library.IF.ResultStatusNS.ResultStatus msgResultStatus = null;

            // This starting value never reaches the manager, because every case below either
            // assigns printFileType or throws.
            MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Conversion
            switch (fileType)
            {
                // Raw sending accepts eight file types, NoOutput included, and each maps to the
                // device member of the same name except XPS.
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // XPS has no named target here; the value -1 is cast to the device enum and
                    // passed on as is, unlike CreatePJLStream, which maps XPS to the named XPS
                    // member.
                    printFileType = (MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    // Reached for any value outside the eight cases, such as an integer cast to
                    // the enum; nothing has been sent at this point.
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                    throw e;
            }
            // A null list passes and is forwarded as null. For example, lists of length 0 to 3
            // pass, while a four-element list throws here.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                // This is thrown outside the try block, so it reaches the caller unchanged rather
                // than through the helper.
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            try
            {
                // Only the file type is converted; the proxy values and every other argument are
                // forwarded unchanged.
                msgResultStatus = this.m_Main.SendToRaw(
                    fileName,
                    printFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList,
                    proxyAddress,
                    proxyPort,
                    proxyUserName,
                    proxyPassword);
                // The whole response is serialized to the trace before it is inspected; a null
                // response throws here, inside the try, and is converted by the catch below.
                SDKTrace.Trace(msgResultStatus.XmlSerialize(), this.m_MFPLogInfo);

                //Settings return value
                resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                // Success is the exact string "1"; any other value, null included, takes the error
                // branch.
                if (resultStatus.ResultStatusInfo == "1") // SUCCESS
                {
                    // The driver job ID is copied only on success, so a failed result carries
                    // none.
                    resultStatus.DriverJobID = msgResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    // Repeats the assignment made just above, so the value does not change.
                    resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                    // A new ErrorInfo is filled from the response's ErrorInfo; if a failing
                    // response carries none, reading its Code throws and the catch reports a
                    // converted exception.
                    resultStatus.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception ex)
            {
                // Catches everything from the manager call and the result copying, including null
                // dereferences on the response, and turns it into an SDKLibraryException before it
                // is logged and rethrown.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
        }
        /// <summary>
        /// Sends print data from a raw data received through the RAW port.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="fileStream">File stream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="AppNode">Selected ID</param>
        /// <param name="port">Raw port number</param>
        /// <param name="anyParameterList">Integer array (up to 3 elements)</param>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(
           string fileName,
           SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
           System.IO.Stream fileStream,
           System.IO.Stream PJL,
           string AppNode,
           int port,
           int[] anyParameterList)
        {
            // Variables
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus resultStatus = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePullBrowser1_1Library.IF.ResultStatusNS.ResultStatus msgResultStatus = null;

            MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Conversion
            switch (fileType)
            {
                // The same eight types are accepted here, with the same mapping as the proxy
                // overload, and XPS is again passed as -1.
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.NoOutput:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    printFileType = (MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;
                default:
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                    throw e;
            }
            // The same rule applies: a null list or one of up to three elements passes, and a
            // longer list throws outside the try block without conversion.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            try
            {
                // Calls the manager's overload without proxy arguments; nothing else differs from
                // the proxy version.
                msgResultStatus = this.m_Main.SendToRaw(
                    fileName,
                    printFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList);
                // A null response throws here and is converted by the catch.
                SDKTrace.Trace(msgResultStatus.XmlSerialize(), this.m_MFPLogInfo);

                //Settings return value
                resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                // Only the exact string "1" counts as success; on success the driver job ID is
                // copied as in the proxy overload.
                if (resultStatus.ResultStatusInfo == "1") // SUCCESS
                {
                    resultStatus.DriverJobID = msgResultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + resultStatus.DriverJobID, this.m_MFPLogInfo);
                }
                else
                {
                    // Repeats the assignment made just above.
                    resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                    // Needs the response's ErrorInfo; a failing response without one ends up in
                    // the catch.
                    resultStatus.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception ex)
            {
                // Same conversion, fatal log and rethrow as the proxy overload.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
        }

        /// <summary>
        /// Sends print data from a raw data received through the RAW port.
        /// </summary>
        /// <param name="fileStream">File stream</param>
        /// <param name="port">Raw port number</param>
        public override SequencePullLibrary.IF.ResultStatusNS.ResultStatus SendToRaw(System.IO.Stream fileStream, int port)
        {
            // This overload takes no file type and no parameter list, so there is no conversion
            // and no argument check, and every failure goes through the catch.
            SequencePullLibrary.IF.ResultStatusNS.ResultStatus resultStatus = new SequencePullLibrary.IF.ResultStatusNS.ResultStatus();
            MessagePullBrowser1_1Library.IF.ResultStatusNS.ResultStatus msgResultStatus = null;

            try
            {
                // Only the stream and the port are forwarded.
                msgResultStatus = this.m_Main.SendToRaw(
                    fileStream,
                    port);
                SDKTrace.Trace(msgResultStatus.XmlSerialize(), this.m_MFPLogInfo);

                //Settings return value
                resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                // The success branch is empty, so on success the result holds only
                // ResultStatusInfo and no driver job ID is copied.
                if (resultStatus.ResultStatusInfo == "1") // SUCCESS
                {
                }
                else
                {
                    // Repeats the assignment made just above.
                    resultStatus.ResultStatusInfo = msgResultStatus.ResultStatusInfo;

                    // Error details are copied only for a status other than "1"; a missing
                    // ErrorInfo in the response throws and is converted below.
                    resultStatus.ErrorInfo = new SequencePullLibrary.IF.ResultStatusNS.ErrorInfo();
                    resultStatus.ErrorInfo.Code = msgResultStatus.ErrorInfo.Code;
                    resultStatus.ErrorInfo.Description = msgResultStatus.ErrorInfo.Description;
                }

                return resultStatus;
            }
            catch (Exception eCommon)
            {
                // Any exception from the call or the copying is converted, logged as fatal and
                // rethrown.
                SDKLibraryException sLibrary = SDKLibraryExceptionHelper.GetSDKLibraryException(eCommon);
                SDKTrace.Fatal(sLibrary.Message, this.m_MFPLogInfo);
                throw sLibrary;
            }
        }
        /// <summary>
        /// Generates a Print Stream.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="fileStream">File stream</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="AppNode">Selected ID</param>
        /// <param name="anyParameterList">Integer array (up to 3 elements)</param>
        public override SequencePullLibrary.IF.ResStartJobNS.PrintData GetPrintDataStream(
           string fileName,
           SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
           System.IO.Stream fileStream,
           System.IO.Stream PJL,
           string AppNode,
           int[] anyParameterList)
        {
            // Variables
            SequencePullLibrary.IF.ResStartJobNS.PrintData printData = null;
            // The starting value is never used; the switch below assigns or throws.
            MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            // Stays null until the manager answers, and may still be null after that.
            MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintData msgPDStream = null;

            // Conversion
            switch (fileType)
            {
                // Only five types are accepted here: PCL, PCLXL, PDF, POSTSCRIPT and TIFF.
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                default:
                    // NoOutput, JPEG and XPS also land here, so a type that SendToRaw accepts can
                    // still be rejected by this method.
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                    throw e;
            }
            // The same length rule applies: null or at most three elements.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            try
            {
                // No port is involved; the file stream and the other arguments go to the manager's
                // stream-building call.
                msgPDStream = this.m_Main.GetPrintDataStream(
                    fileName,
                    printFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    anyParameterList);

                // A null answer from the manager is not treated as an error: the method then
                // returns null, so callers must check for it.
                if (msgPDStream != null)
                {
					// Only the driver job ID and the print stream are carried over into the
					// library's PrintData.
					printData = new SequencePullLibrary.IF.ResStartJobNS.PrintData();				
                    printData.DriverJobID = msgPDStream.DriverJobID;
                    printData.PrintStream = msgPDStream.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + printData.DriverJobID, this.m_MFPLogInfo);
                }

                // Returns either a filled PrintData or null.
                return printData;
            }
            catch (Exception ex)
            {
                // Exceptions from the manager call or the copying are converted, logged as fatal
                // and rethrown.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
        }
        /// <summary>
        /// Generates a PJL Stream.
        /// </summary>
        /// <param name="fileName">File name</param>
        /// <param name="fileType">File type</param>
        /// <param name="PJL">PJL stream</param>
        /// <param name="AppNode">Selected ID</param>
        /// <param name="anyParameterList">Integer array (up to 3 elements)</param>
        public override SequencePullLibrary.IF.ResStartJobNS.PJLData CreatePJLStream(
            String fileName,
            SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes fileType,
            System.IO.Stream PJL,
            String AppNode,
            int[] anyParameterList)
        {
            MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // Conversion
            switch (fileType)
            {
                // Seven types are accepted: every type SendToRaw takes except NoOutput.
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PCLXL:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.PDF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.POSTSCRIPT:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.TIFF:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.JPEG:
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;
                case SequencePullLibrary.IF.ResStartJobNS.PrintFileTypes.XPS:
                    // Unlike SendToRaw, XPS maps here to the device enum's named XPS member
                    // instead of -1.
                    printFileType = MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;
                default:
                    // NoOutput and any undefined value are rejected before the manager is called.
                    SDKLibraryNotSupportedException e = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                    throw e;
            }
            // The same length rule applies: null or at most three elements.
            if ((anyParameterList != null) && (anyParameterList.Length > 3))
            {
                SDKLibraryArgumentOutOfRangeException e = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            try
            {
                // Only the PJL stream goes in as stream input; no print file stream is passed.
                MessagePullBrowser1_1Library.IF.DevResExtStartJobNS.PJLData msgPData = m_Main.CreatePJLStream(
                    fileName,
                    printFileType,
                    PJL,
                    AppNode,
                    anyParameterList);

                // The response is not checked for null; a null response or a null PJLStream throws
                // on these trace lines and is converted by the catch, unlike GetPrintDataStream,
                // which returns null.
                SDKTrace.Trace("DriverJobID=" + msgPData.DriverJobID, this.m_MFPLogInfo);
                // Reading Length throws NotSupportedException for a stream that cannot seek, which
                // is standard Stream behaviour; that exception also goes through the catch.
                SDKTrace.Trace("PJL Size=" + msgPData.PJLStream.Length.ToString(), this.m_MFPLogInfo);

                // A result object is always built once the manager has answered, so this method
                // never returns null.
                SequencePullLibrary.IF.ResStartJobNS.PJLData pjlData = new SequencePullLibrary.IF.ResStartJobNS.PJLData();
                pjlData.DriverJobID = msgPData.DriverJobID;
                pjlData.PJLStream = msgPData.PJLStream;

                return pjlData;
            }
            catch (Exception ex)
            {
                // Exceptions from the call, the tracing or the copying are converted, logged as
                // fatal and rethrown.
                SDKLibraryException e = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
        }
    }
}
