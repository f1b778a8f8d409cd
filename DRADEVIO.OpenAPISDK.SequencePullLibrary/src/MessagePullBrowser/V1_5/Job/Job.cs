/*
 * Adapts the SDK's job operations to the message-pull library by forwarding each call to a
 * MainControlManager supplied at construction. Most methods first map the caller's print file type
 * onto the library's own file type enum and reject types they do not handle. They then reject an
 * optional parameter list longer than three entries, and both checks run before the library is
 * called. The library's status or data objects are copied into the SDK's own types, and a status
 * of "1" is read as success. Exceptions from the forwarded call are logged and rethrown as SDK
 * library exceptions.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using ResultStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ResultStatus;
using ErrorInfo = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS.ErrorInfo;
using MessagePullResultStatus = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.ResultStatusNS.ResultStatus;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Job
{
    /// <summary>
    /// Overrides JobManager's raw send, print data and PJL methods, and holds no state besides the
    /// library manager reference.
    /// </summary>
    internal class Job : JobManager
    {
        /// <summary>
        /// Message for the not-supported exception thrown when a file type has no mapping in a
        /// method's switch.
        /// </summary>
        private const string NOT_SUPPORTED_FILETYPE = "Specified fileType is not supported.";

        /// <summary>
        /// Library manager that performs every operation; this class only maps arguments and
        /// results around it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.MainControlManager m_Main;

        public Job(DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.MainControlManager main)
        {
            // Stored as given with no null check. A null manager therefore shows up only when a
            // method first uses it, inside that method's try, and is converted by its catch.
            m_Main = main;
        }

        /// <summary>
        /// Send the data to RAW port.
        /// </summary>
        /// <param name="fileName">Print data's file name.The maximum number of characters are 255.If not available, a null may be passed. Directory names will be ignored.</param>
        /// <param name="fileType">Print data type.</param>
        /// <param name="fileStream">Print data stream. When to send a PJL, please set a null.</param>
        /// <param name="PJL">PJL stream.</param>
        /// <param name="AppNode">Application's name.The maximum number of characters are 255.If not available, a null may be passed. </param>
        /// <param name="port">Port number of image forming device.</param>
        /// <param name="anyParameterList">Optimized parameters. </param>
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
            // Result for the caller, filled only from the library's status below.
            ResultStatus returnValue = new ResultStatus();
            MessagePullResultStatus resultStatus = null;

            // Every case below either assigns this or throws, so this starting value is only what
            // gets sent for NoOutput itself.
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes messageFileType =
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            //file types
            switch (fileType)
            {
                // NoOutput is accepted by both file-typed SendToRaw overloads, but
                // GetPrintDataStream and CreatePJLStream reject it.
                case PrintFileTypes.NoOutput:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    // XPS is not mapped to a named member here; it is forwarded as the value -1
                    // cast to the library enum. CreatePJLStream, by contrast, maps XPS to the
                    // library's named XPS member.
                    messageFileType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                // Any other value, including an integer cast to PrintFileTypes outside its
                // members, is logged as fatal and thrown before the library is reached.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // A null list passes, as does one of up to three entries; a list of four, such as {1,
            // 2, 3, 4}, raises an out-of-range exception. This runs after the file type switch, so
            // an unsupported type with a long list reports the type first.
            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Only the library call, its logging and the copying of its result sit inside the try.
            // The two validation exceptions above are thrown directly, without going through the
            // converter.
            try
            {
                // The proxy address, port, user name and password are passed through unchanged;
                // this is the only difference from the next overload.
                resultStatus = m_Main.SendToRaw(
                    fileName,
                    messageFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList,
                    proxyAddress,
                    proxyPort,
                    proxyUserName,
                    proxyPassword);

                // The whole library status is logged as XML at trace level before it is examined.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                // Only the exact string "1" counts as success; any other value, including null,
                // takes the error branch.
                if ("1" == returnValue.ResultStatusInfo)
                {
                    // DriverJobID is set only on success, so after a failure it keeps whatever
                    // value a new ResultStatus starts with.
                    returnValue.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    // On failure a new SDK ErrorInfo is built from the library's error code and
                    // description, rather than handing out the library's own error object.
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                // Whatever was thrown, by the library or while reading its result, is turned into
                // an SDKLibraryException by the helper. It is logged as fatal and thrown in place
                // of the original.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Send the data to RAW port.
        /// </summary>
        /// <param name="fileName">Print data's file name.The maximum number of characters are 255.If not available, a null may be passed. Directory names will be ignored.</param>
        /// <param name="fileType">Print data type.</param>
        /// <param name="fileStream">Print data stream. When to send a PJL, please set a null.</param>
        /// <param name="PJL">PJL stream.</param>
        /// <param name="AppNode">Application's name.The maximum number of characters are 255.If not available, a null may be passed. </param>
        /// <param name="port">Port number of image forming device.</param>
        /// <param name="anyParameterList">Optimized parameters. </param>
        public override ResultStatus SendToRaw(
            string fileName,
            PrintFileTypes fileType,
            Stream fileStream,
            Stream PJL,
            string AppNode,
            int port,
            int[] anyParameterList)
        {
            // Same steps as the proxy overload: map the file type, limit the parameter list,
            // forward the call and copy the status. Only the proxy arguments are absent.
            ResultStatus returnValue = new ResultStatus();
            MessagePullResultStatus resultStatus = null;

            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes messageFileType = 
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            //file types
            switch (fileType)
            {
                case PrintFileTypes.NoOutput:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
                    break;

                case PrintFileTypes.PCL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                case PrintFileTypes.XPS:
                    // As in the proxy overload, XPS goes to the library as the value -1.
                    messageFileType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes)(-1);
                    break;

                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // The same limit of at most three entries applies, and a null list skips the check.
            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // Calls the library overload that takes no proxy arguments.
                resultStatus = m_Main.SendToRaw(
                    fileName,
                    messageFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    port,
                    anyParameterList);

                // The library status is logged as XML before it is checked, as in the proxy
                // overload.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                // Success is again the exact string "1", and the job ID is copied only in that
                // case.
                if ("1" == returnValue.ResultStatusInfo)
                {
                    returnValue.DriverJobID = resultStatus.DriverJobID;
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }
                else
                {
                    returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    // On failure, ErrorInfo is rebuilt from the library's code and description.
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                // Conversion, fatal logging and rethrow match the proxy overload.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Send the data to RAW port.
        /// </summary>
        /// <param name="fileStream">Print data stream. When to send a PJL, please set a null.</param>
        /// <param name="port">Port number of image forming device.</param>
        public override ResultStatus SendToRaw(
            Stream fileStream,
            int port)
        {
            // Sends a bare stream with no file type, name or parameter list, so there is no
            // mapping or length check before the call.
            ResultStatus returnValue = new ResultStatus();
            MessagePullResultStatus resultStatus = null;

            try
            {
                // Stream and port go to the library unchanged, and neither is checked here.
                resultStatus = m_Main.SendToRaw(
                    fileStream,
                    port);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                // The status string is copied in every case, so callers can always test it.
                returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                if ("1" == returnValue.ResultStatusInfo)
                {
                    //なし
                }
                else
                {
                    returnValue.ResultStatusInfo = resultStatus.ResultStatusInfo;

                    // On failure, ErrorInfo is built from the library's code and description, as
                    // in the other overloads.
                    returnValue.ErrorInfo = new ErrorInfo();
                    returnValue.ErrorInfo.Code = resultStatus.ErrorInfo.Code;
                    returnValue.ErrorInfo.Description = resultStatus.ErrorInfo.Description;
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                // Exceptions are converted, logged as fatal and rethrown, as in the other
                // overloads.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Retrieve the print data stream from FmlDriver.
        /// </summary>
        /// <param name="fileName">Print data's file name.The maximum number of characters are 255.If not available, a null may be passed. Directory names will be ignored.</param>
        /// <param name="fileType">Print data type.</param>
        /// <param name="fileStream">Print data stream. When to send a PJL, please set a null.</param>
        /// <param name="PJL">PJL stream.</param>
        /// <param name="AppNode">Application's name.The maximum number of characters are 255.If not available, a null may be passed. </param>
        /// <param name="anyParameterList">Optimized parameters. </param>        
        public override PrintData GetPrintDataStream(
            string fileName,
            PrintFileTypes fileType,
            Stream fileStream,
            Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            // Stays null unless the library returns a payload, so a null payload reaches the
            // caller as a null result rather than as an exception.
            PrintData returnValue = null;

            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes messageFileType =
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintData payload = null;

            //file types
            switch (fileType)
            {
                // Only PCL, PCLXL, PDF, POSTSCRIPT and TIFF are mapped here. NoOutput, JPEG and
                // XPS fall to the default and are rejected.
                case PrintFileTypes.PCL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                // Unmapped types are logged and thrown as not supported before the library is
                // called.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // The same three-entry limit as SendToRaw applies, and null is allowed.
            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // This call takes no port and yields a payload instead of a status object, so no
                // success code is checked.
                payload = m_Main.GetPrintDataStream(
                    fileName,
                    messageFileType,
                    fileStream,
                    PJL,
                    AppNode,
                    anyParameterList);

                // For a payload, a new SDK PrintData receives its job ID and the stream reference
                // itself, not a copy of the stream's contents.
                if (null != payload)
                {
                    returnValue = new PrintData();
                    returnValue.DriverJobID = payload.DriverJobID;
                    returnValue.PrintStream = payload.PrintStream;
                    SDKTrace.Trace("DriverJobID=" + returnValue.DriverJobID, m_MFPLogInfo);
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                // Any failure in the call or the copying is converted to an SDKLibraryException,
                // logged as fatal and rethrown.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }

        /// <summary>
        /// Retrieve the PJL from FmlDriver.<BR />
        /// Get  "DriverJobID" stored in PJL as "FMLPULLID" + "DriverJobID".<BR />
        /// </summary>
        /// <param name="fileName">Print data's file name.The maximum number of characters are 255.If not available, a null may be passed. Directory names will be ignored.</param>
        /// <param name="fileType">Print data type.</param>
        /// <param name="PJL">PJL stream.</param>
        /// <param name="AppNode">Application's name.The maximum number of characters are 255.If not available, a null may be passed. </param>
        /// <param name="anyParameterList">Optimized parameters. </param>        
        public override PJLData CreatePJLStream(
            string fileName,
            PrintFileTypes fileType,
            Stream PJL,
            string AppNode,
            int[] anyParameterList)
        {
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes messageFileType =
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.NoOutput;

            // The accepted set differs from GetPrintDataStream: JPEG and XPS are mapped as well,
            // while NoOutput is still rejected.
            switch (fileType)
            {
                case PrintFileTypes.PCL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCL;
                    break;

                case PrintFileTypes.PCLXL:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PCLXL;
                    break;

                case PrintFileTypes.PDF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.PDF;
                    break;

                case PrintFileTypes.POSTSCRIPT:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.POSTSCRIPT;
                    break;

                case PrintFileTypes.TIFF:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.TIFF;
                    break;

                case PrintFileTypes.JPEG:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.JPEG;
                    break;

                // Here XPS maps to the library's named XPS member, not to the -1 used by
                // SendToRaw.
                case PrintFileTypes.XPS:
                    messageFileType = DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PrintFileTypes.XPS;
                    break;

                // NoOutput and any other unmapped value end here and are thrown as not supported.
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FILETYPE);
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
            }

            // The same three-entry limit applies, and a null list is allowed.
            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            try
            {
                // No print data stream is passed, only the name, mapped type, PJL stream,
                // application name and parameter list. The library returns a job ID together with
                // a PJL stream.
                DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.PJLData messagePJLData = m_Main.CreatePJLStream(
                    fileName,
                    messageFileType,
                    PJL,
                    AppNode,
                    anyParameterList);

                // Both log lines read the returned object before the SDK result is built. An
                // exception raised while logging therefore goes to the catch below and is
                // converted.
                SDKTrace.Trace("DriverJobID=" + messagePJLData.DriverJobID, m_MFPLogInfo);
                // Stream.Length throws NotSupportedException on a stream that cannot seek. Logging
                // the size thus needs a seekable PJL stream, or the method ends in the catch
                // below.
                SDKTrace.Trace("PJL Size=" + messagePJLData.PJLStream.Length.ToString(), m_MFPLogInfo);

                // The SDK PJLData carries the same job ID and PJL stream reference that the
                // library returned.
                PJLData returnValue = new PJLData();
                returnValue.DriverJobID = messagePJLData.DriverJobID;
                returnValue.PJLStream = messagePJLData.PJLStream;

                return returnValue;
            }
            catch (Exception ex)
            {
                // Conversion to SDKLibraryException, fatal logging and rethrow work as in the
                // other methods.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
    }
}
