/*
 * Sends raw print data to a device through SendToRaw overloads of the MainControlManager partial
 * class, each of which logs the call, validates its arguments and forwards them to a JobManager.
 * Overloads without an address use the shared m_JobManager field, while overloads taking an
 * address build a JobManager for that address through CreateJobManager for the single call.
 * Argument checks run before the try block, so a bad argument leaves as its own argument exception
 * after a Fatal log entry. Any failure during the send is converted by SDKLibraryExceptionHelper
 * into an SDKLibraryException, logged and rethrown. The PJLParameter overloads unpack the
 * parameter object and call the stream-only or the PJL overload, depending on whether the object
 * is null.
 */
using System;
using System.IO;
using System.Reflection;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Control class.
    /// [Application -> SDK -> ControlManager]
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region SendToRaw Method

        /// <summary>
        /// Printing the input file through the given port (proxy settings specified).
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <param name="fileType">File Type</param>
        /// <param name="fileStream">File Stream</param>
        /// <param name="PJL">PJL Text Stream</param>
        /// <param name="AppNode">App Name</param>
        /// <param name="port">Port No</param>
        /// <param name="anyParameterList">Parameter List</param>
        /// <param name="proxyAddress">Proxy Address</param>
        /// <param name="proxyPort">Proxy Port</param>
        /// <param name="proxyUserName">Proxy UserName</param>
        /// <param name="proxyPassword">Proxy Password</param>
       
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // GetCurrentMethod().Name gives "SendToRaw" for every overload, so this trace line
            // does not show which overload was called.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The argument checks run in a fixed order, and each one logs at Fatal before
            // throwing, so only the first invalid argument is reported. Because these checks sit
            // outside the try block, the caller receives the specific argument exception rather
            // than one converted by SDKLibraryExceptionHelper.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            // Undefine is the only PrintFileTypes value rejected here; any other value is passed
            // to the job manager unchanged.
            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (PJL == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (AppNode == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            // The accepted range is 0 to 0xffff inclusive, which is 0 to 65535. For example, 65535
            // passes, while 65536 and -1 both throw the out-of-range exception.
            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            // A null list is accepted and passed on as null. A list with 0 to 3 entries passes,
            // and a list with 4 or more entries throws. The entries themselves are not checked
            // here.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }
          
            // The proxy address, port, user name and password are not checked in this method and
            // go to the job manager exactly as given.
            try
            {
                // Reading Length on both streams happens inside the try block. On a stream that
                // does not support seeking, Stream.Length throws NotSupportedException, which the
                // catch below converts and rethrows before anything is sent.
                SDKTrace.Trace("fileName: " + fileName +
                    "\\fileType: " + fileType +
                    "\\fileStream: " + fileStream.Length + "bytes" +
                    "\\PJL: " + PJL.Length + "bytes" +
                    "\\AppNode: " + AppNode +
                    "\\port: " + port, m_MFPLogInfo);
                
                #region add
                // The shared m_JobManager field does the actual send with all eleven arguments,
                // including the proxy settings.
                ResultStatus msg = m_JobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                #endregion add

                // The result is traced in its serialized XML form before it is returned. If the
                // job manager returned null, calling XmlSerialize here would throw, and the catch
                // below would convert that exception.
                SDKTrace.Trace(msg.XmlSerialize(), m_MFPLogInfo);
                return msg;
            }
            catch (Exception e)
            {
                // Every exception from the send, tracing or serialization is passed through
                // GetSDKLibraryException, so callers see SDKLibraryException from this block
                // rather than the raw exception type.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion SendToRaw Method

        #region Raw

        #region Raw(MFP name specified)

        /// <summary>
        /// Printing the input file (Specify MFP name).
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <param name="fileType">File Type</param>
        /// <param name="fileStream">File Stream</param>
        /// <param name="PJL">PJL Text Stream</param>
        /// <param name="AppNode">App Name</param>
        /// <param name="address">complete address(ipv4,ipv6,MFP Name)</param>
        /// <param name="port">Port No</param>
        /// <param name="anyParameterList">Parameter List</param>
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, string address, int port, int[] anyParameterList)
        {
            // Same argument checks as the proxy overload. The difference is that the target comes
            // from the address argument instead of the shared m_JobManager field.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Address is not validated before the try block, so any problem with it only appears
            // when CreateJobManager or the send fails, and that error reaches the caller as a
            // converted SDKLibraryException.
            if (fileName == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (PJL == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (AppNode == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            // The same limit of at most three entries applies, and a null list is still allowed.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }
            
            // Declared outside the try block but used only inside it; the JobManager here is local
            // to this call and separate from m_JobManager.
            JobManager jobManager = null;

            try
            {
                // CreateJobManager builds a JobManager for the given address (IPv4, IPv6 or device
                // name) on each call, so nothing from one address-based call carries over to the
                // next.
                jobManager = CreateJobManager(address);

                // This call has no proxy arguments; it uses the seven-argument SendToRaw on the
                // per-call JobManager.
                ResultStatus msg = jobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(msg.XmlSerialize(), m_MFPLogInfo);
                return msg;
            }
            catch (Exception e)
            {
                // Failures from CreateJobManager and from the send are converted in the same way,
                // so the caller cannot tell from the exception type which of the two steps failed.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }
        #endregion Raw(MFP name specified)


        #region Raw

        /// <summary>
        /// Send Stream and port of data, SDK received data start printing.
        /// <para>If you use the SendRaw method, you do not get the state 
        /// of print jobs.</para>
        /// </summary>
        /// <param name="fileStream">fileStream</param>
        /// <param name="port">Port No.</param>
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // This overload takes only a stream and a port, with no PJL header, file name or type.
            // It sends the stream as it is through the shared m_JobManager.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only the stream and the port are validated, because this overload has no other
            // inputs.
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            try
            {
                // Unlike the PJL overload, the stream length is not traced before sending, so a
                // non-seekable stream does not fail here because of logging.
                ResultStatus msg = m_JobManager.SendToRaw(fileStream, port);
                SDKTrace.Trace(msg.XmlSerialize(), m_MFPLogInfo);
                return msg;
            }
            catch (Exception e)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }

        }
        #endregion Raw

        #region Raw(MFP name specified)

        /// <summary>
        /// Send the file stream and port No. Specify the MFP name to be printed .
        /// <para>If you call the SendRaw method, you can not get the state of print job.</para>
        /// </summary>
        /// <param name="address">complete address(ipv4,ipv6,MFP Name)</param>
        /// <param name="fileStream">fileStream</param>
        /// <param name="port">port No.</param>
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(string address, Stream fileStream, int port)
        {
            // This is the address-based form of the stream-and-port overload. The shared
            // m_JobManager is not used.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            JobManager jobManager = null;

            try
            {
                // A new JobManager is created for this address before the send; if creating it
                // throws, the stream is never read.
                jobManager = CreateJobManager(address);

                // The raw stream goes to the per-call JobManager without a PJL header.
                ResultStatus msg = jobManager.SendToRaw(fileStream, port);
                SDKTrace.Trace(msg.XmlSerialize(), m_MFPLogInfo);
                return msg;
            }
            catch (Exception e)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion Raw(MFP name specified)

        #region Raw

        /// <summary>
        /// Send Stream and port of data, SDK received data start printing.
        /// <para>If you use the SendRaw method, you do not get the state 
        /// of print jobs.</para>
        /// </summary>
        /// <param name="fileStream">fileStream</param>
        /// <param name="port">Port No.</param>
        /// <param name="pjlParameter">PJLParameter</param>
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port,
                                        PJLParameter pjlParameter)
        {
            // With a null pjlParameter this behaves like the stream-and-port overload. Otherwise
            // it adds the PJL data taken from the object to the same stream and port.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            // These stream and port checks are repeated by the overload called below, so a bad
            // value is rejected here before any dispatch happens.
            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            // The fields of pjlParameter are checked only when the object is present. Null is a
            // valid input and selects the plain raw send.
            if (pjlParameter != null)
            {
                if (pjlParameter.FileName == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.FileName");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                // Undefine is rejected in the same way as in the PJL overloads above, and the
                // exception is raised before dispatch.
                if (pjlParameter.PrintFileTypes == PrintFileTypes.Undefine)
                {
                    SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("pjlParameter.FileName");
                    SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                    throw argOutOfRangeEx;
                }

                if (pjlParameter.PJLStream == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.PJLStream");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                if (pjlParameter.AppNode == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.AppNode");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                // The same limit of at most three entries applies as in the overloads that take
                // the list directly; a null list is allowed.
                if (pjlParameter.AnyParameterList != null
                    && pjlParameter.AnyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("pjlParameter.AnyParameterList");
                    SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                    throw argOutOfRangeEx;
                }
            }

            // The called overload does its own Fatal logging and conversion, so a failure inside
            // it is logged once there and again in this catch after a second conversion.
            try
            {
                // Call overloaded method
                ResultStatus msg;
                // Null selects the stream-and-port overload with the shared m_JobManager. For
                // example, passing null for pjlParameter sends the stream with no PJL header.
                if (pjlParameter == null)
                {
                    msg = SendToRaw(fileStream, port);
                }
                else
                {
                    // The fields of pjlParameter are spread into the overload that takes a file
                    // name, type, PJL stream, app node, port and parameter list, with the caller's
                    // stream as the file data.
                    msg = SendToRaw(pjlParameter.FileName, pjlParameter.PrintFileTypes,
                                         fileStream, pjlParameter.PJLStream,
                                         pjlParameter.AppNode, port,
                                         pjlParameter.AnyParameterList);
                }

                // The result is not traced here, because the overload that was called has already
                // logged it as XML.
                return msg;
            }
            catch (Exception e)
            {
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion Raw

        #region Raw(MFP name specified)

        /// <summary>
        /// Send the file stream and port No. Specify the MFP name to be printed .
        /// <para>If you call the SendRaw method, you can not get the state of print job.</para>
        /// </summary>
        /// <param name="address">complete address(ipv4,ipv6,MFP Name)</param>
        /// <param name="fileStream">fileStream</param>
        /// <param name="port">port No.</param>
        /// <param name="pjlParameter">PJLParameter</param>
        /// <returns>ResultStatus</returns>
        public ResultStatus SendToRaw(string address, Stream fileStream, int port,
                                      PJLParameter pjlParameter)
        {
            // This is the address-based form of the PJLParameter overload: it applies the same
            // checks and then dispatches to the address-taking overloads.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (fileStream == null)
            {
                SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                throw argNullEx;
            }

            if (port < 0 || port > 0xffff)
            {
                SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                throw argOutOfRangeEx;
            }

            // The same field checks run as in the overload without an address, so both forms
            // accept and reject the same pjlParameter values.
            if (pjlParameter != null)
            {
                if (pjlParameter.FileName == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.FileName");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                if (pjlParameter.PrintFileTypes == PrintFileTypes.Undefine)
                {
                    SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("pjlParameter.FileName");
                    SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                    throw argOutOfRangeEx;
                }

                if (pjlParameter.PJLStream == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.PJLStream");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                if (pjlParameter.AppNode == null)
                {
                    SDKLibraryArgumentNullException argNullEx = new SDKLibraryArgumentNullException("pjlParameter.AppNode");
                    SDKTrace.Fatal(argNullEx.Message, m_MFPLogInfo);
                    throw argNullEx;
                }

                // A list with four or more entries is rejected here, before any JobManager is
                // created for the address.
                if (pjlParameter.AnyParameterList != null
                    && pjlParameter.AnyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException argOutOfRangeEx = new SDKLibraryArgumentOutOfRangeException("pjlParameter.AnyParameterList");
                    SDKTrace.Fatal(argOutOfRangeEx.Message, m_MFPLogInfo);
                    throw argOutOfRangeEx;
                }
            }

            // Address is still not checked; it is passed unchanged to whichever overload is
            // chosen, and that overload creates the JobManager.
            try
            {
                // Call overloaded method
                ResultStatus msg;
                // Null selects the address, stream and port overload, which sends the stream
                // without a PJL header to a JobManager created for that address.
                if (pjlParameter == null)
                {
                    msg = SendToRaw(address, fileStream, port);
                }
                else
                {
                    // The address is inserted between the app node and the port to match the
                    // parameter order of the address-taking PJL overload.
                    msg = SendToRaw(pjlParameter.FileName, pjlParameter.PrintFileTypes,
                                         fileStream, pjlParameter.PJLStream,
                                         pjlParameter.AppNode, address, port,
                                         pjlParameter.AnyParameterList);
                }

                return msg;
            }
            catch (Exception e)
            {
                // The overloads called above already wrap and log their own failures; this catch
                // converts and logs any such failure a second time before rethrowing it.
                SDKLibraryException sdkEx = SDKLibraryExceptionHelper.
                                            GetSDKLibraryException(e);
                SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
                throw sdkEx;
            }
        }
        #endregion Raw(MFP name specified)

        #endregion Raw
    }
}
