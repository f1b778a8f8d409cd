using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Method to direct print content from bit stream
    /// </summary>
    class RawPrintObjectSender : PrintObjectSender
    {
        /// <summary>
        /// Delay time of process.
        /// </summary>
        private int m_DelayTime;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="address">The printer IP address which uses LPR.</param>
        public RawPrintObjectSender(string address)
            :base(address)
        {
            // The default wait before each connect is 1000 ms. It can be changed through
            // DelayTime.
            m_DelayTime = 1000;
        }
        /// <summary>
        /// Method to print the bit stream specified.
        /// </summary>
        /// <param name="fileName">Print job name.</param>
        /// <param name="fileType">Print data type. Set the value excluding UNKNOWN (0) to specify the print data type of the file to be passed.</param>
        /// <param name="fileStream">File stream. Specify a print data file stream. Only files based on 1 MB or less can be specified.</param>
        /// <param name="PJL">PJL stream. Specify the PJL strean to be passed to MFP when print execution is specified. The maximum quota is 1 MB. </param>
        /// <param name="AppNode">Application registration information. Specify 5 digits of hexadecimal number. For specification, refer to API Reference GetScreen, Application registration information. </param>
        /// <param name="port">Port number for sending data. Normally use "0."</param>
        /// <param name="anyParameterList">Print Parameter Value.(Up to 3 digits. If it exceeds 3 digits, it will be a list range check error.) </param>
        /// <returns>Print execution status and the Device printing ID rule.</returns>
        /// <remarks>Method to print the bit stream specified.</remarks>
        public override ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Every argument check below logs at Fatal before throwing, so rejected calls appear
            // in the MFP log.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            #region Input check
            if (fileName == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileType == PrintFileTypes.UNKNOWN)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // Port is range-checked here. 0, the normal value, stands for the device's raw print
            // port 9100.
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            if (port == 0) port = 9100;
            // A null list is allowed and means no custom print parameters are written. Lengths 0
            // to 3 are accepted.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                ResultStatus retRS = new ResultStatus();

                // The address was already stripped of IPv6 brackets in the base constructor, so a
                // literal such as "fe80::1" parses here.
                IPAddress ipAddress = IPAddress.Parse(m_Address);
                using (Socket Connection = (Proxy != null) ? Proxy.Connect(m_Address, port) : new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    // Socket.Receive
                    Connection.ReceiveTimeout = 2000;

                    // Wait for the delay time
                    Thread.Sleep(m_DelayTime);

                    // A failed connect throws a SocketException, which the outer catch logs and
                    // rethrows to the caller.
                    if (!Connection.Connected) Connection.Connect(new IPEndPoint(ipAddress, port));
                    if (Connection.Connected)
                    {
                        // The PJL header is built before any print data is read, so the job ID in
                        // it matches the one returned in retRS.
                        PJLData pjlData = this.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);

                        // Acquire PJL length 
                        long pjlLength = PJLRemover.RemovePJL(fileStream);
                        // The same 32000-byte buffer is reused for the header, the body and the
                        // final drain reads.
                        byte[] b = new byte[32000];
                        int nReadSize = 0;

                        // Send PJL stream
                        while ((nReadSize = pjlData.PJLStream.Read(b, 0, 32000)) > 0)
                        {
                            Connection.Send(b, nReadSize, SocketFlags.None);
                        }

                        // Send File stream
                        fileStream.Position = pjlLength;
                        // The body is sent starting at the offset RemovePJL returned, so the
                        // file's own PJL header is not sent after the generated one.
                        while ((nReadSize = fileStream.Read(b, 0, 32000)) > 0)
                        {
                            Connection.Send(b, nReadSize, SocketFlags.None);
                        }
                        // Send PJL UEL
                        if (pjlLength == 0)
                        {
                            // The UEL footer is appended only when the file contained no PJL of
                            // its own, meaning the offset is 0.
                            Connection.Send(PJL_FOOTER, PJL_FOOTER.Length, SocketFlags.None);
                        }

                        // Set Device printing ID rule
                        retRS.DriverJobID = pjlData.DriverJobID;
                        // "1" is set once all data has been sent. Anything that fails later in the
                        // shutdown block is swallowed and does not change it.
                        retRS.ResultStatusInfo = "1";
                        try
                        {
                            // Closing only the send side tells the printer that the job is
                            // complete, while the socket can still read its reply.
                            Connection.Shutdown(SocketShutdown.Send);
                            int read = 1;
                            while (read != 0)
                            {
                                // The loop drains until the printer closes its side, when Receive
                                // returns 0. If the printer stays silent, the 2000 ms receive
                                // timeout ends the loop by throwing into the empty catch.
                                read = Connection.Receive(b);
                                Thread.Sleep(100);
                            }

                            Connection.Shutdown(SocketShutdown.Both);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // "2" together with error code "2" is the status reported for a failed
                        // connection.
                        retRS.ResultStatusInfo = "2";

                        retRS.ErrorInfo = new ErrorInfo();
                        retRS.ErrorInfo.Code = "2";
                        retRS.ErrorInfo.Description = "Could not connect to the specified address.";

                        return retRS;
                    }
                }

                return retRS;
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }           
        }

        /// <summary>
        /// Method to print the specified bit stream (for internal printer control).
        /// </summary>
        /// <param name="fileStream">File Stream</param>
        /// <param name="port">Port number for sending data. Normally use "#L".</param>
        /// <returns>Print execution status and the Device printing ID rule.</returns>
        /// <remarks>Method to print the specified bit stream (for internal printer control).</remarks>
        public override ResultStatus Send(Stream fileStream, int port)
        {
            // This overload adds no PJL header and no footer. The stream is sent exactly as given,
            // from its start.
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            #region Input check
            if (fileStream == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // Only the range 0 to 65535 is enforced. The caller chooses which device port receives
            // the raw data.
            if (port < 0 || port > 65535)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            #endregion

            try
            {
                ResultStatus retRS = new ResultStatus();

                IPAddress ipAddress = IPAddress.Parse(m_Address);
                using (Socket Connection = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {                    // Socket.Receive
                    // Receive waits at most 2000 ms. The resulting timeout exception is absorbed
                    // by the inner catch below.
                    Connection.ReceiveTimeout = 2000;

                    // Wait for the delay time
                    Thread.Sleep(m_DelayTime);

                    Connection.Connect(new IPEndPoint(ipAddress, port));
                    if (Connection.Connected)
                    {
                        byte[] b = new byte[32000];
                        int nReadSize = 0;

                        // Send File stream
                        fileStream.Position = 0;
                        while ((nReadSize = fileStream.Read(b, 0, 32000)) > 0)
                        {
                            Connection.Send(b, nReadSize, SocketFlags.None);
                        }

                        // This overload returns no DriverJobID. Only the status is set.
                        retRS.ResultStatusInfo = "1";

                        try
                        {
                            // Shutting down the send side first and then draining lets the device
                            // finish reading before the socket closes.
                            Connection.Shutdown(SocketShutdown.Send);
                            int read = 1;
                            while (read != 0)
                            {
                                read = Connection.Receive(b);
                                Thread.Sleep(100);
                            }

                            Connection.Shutdown(SocketShutdown.Both);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        retRS.ResultStatusInfo = "2";

                        retRS.ErrorInfo = new ErrorInfo();
                        retRS.ErrorInfo.Code = "2";
                        retRS.ErrorInfo.Description = "Could not connect to the specified address.";

                        return retRS;
                    }
                }

                return retRS;
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }   
        }

        /// <summary>
        /// Getter/setter for the DelayTime property
        /// </summary>
        /// <value>Default value "1000"</value>
        /// <remarks>
        /// Delay time of process. 
        /// Default value "1000". 
        /// Setter/getter available.
        /// </remarks>
        public int DelayTime
        {
            // The value is in milliseconds and is passed straight to Thread.Sleep. It is not
            // validated, so a negative value other than -1 makes Thread.Sleep throw.
            get { return this.m_DelayTime; }
            set { this.m_DelayTime = value; }
        }

        /// <summary>
        /// HTTP proxy the print data with PJL goes through when set.
        /// </summary>
        public HttpProxy Proxy { get; set; }
    }
}
