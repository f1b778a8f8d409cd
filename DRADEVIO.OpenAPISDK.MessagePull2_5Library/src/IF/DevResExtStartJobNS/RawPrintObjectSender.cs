/*
 * Delivers print data to a device port over TCP. Both public Send overloads put their writing in a
 * delegate and pass it to the private Send. That method checks the port, waits DelayTime
 * milliseconds, connects directly or through Proxy, and runs the delegate on a network stream. It
 * then half-closes the connection and drains it until the device closes or two seconds pass. The
 * first overload adds the generated PJL header and strips the file's own; the second copies the
 * stream untouched.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データを機器のRAWポートへTCPで送る
    /// </summary>
    class RawPrintObjectSender : PrintObjectSender
    {
        /// <summary>
        /// Milliseconds slept before every connect; 1000 unless DelayTime changes it.
        /// </summary>
        private int m_DelayTime;

        public RawPrintObjectSender(string address)
            : base(address)
        {
            m_DelayTime = 1000;
        }

        public override ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            // Built before connecting, so argument errors surface without opening a connection;
            // DriverJobID is null when PJL was empty.
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            ResultStatus retRS = Send(port, delegate(Stream output)
            {
                pjlData.PJLStream.CopyTo(output);
                WriteBody(fileStream, output);
            });
            retRS.DriverJobID = pjlData.DriverJobID;
            return retRS;
        }

        public override ResultStatus Send(Stream fileStream, int port)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            return Send(port, delegate(Stream output)
            {
                // The whole stream is sent from its start with no PJL header or footer, and the
                // result carries no DriverJobID.
                fileStream.Position = 0;
                fileStream.CopyTo(output);
            });
        }

        /// <summary>
        /// 接続して書き込み、送信側を閉じて機器が閉じるまで（最大2秒）読み捨てる
        /// </summary>
        private ResultStatus Send(int port, Action<Stream> write)
        {
            // Port 0 passes this check.
            if (port < 0 || port > 65535)
            {
                throw new CommonLibrary.SDKLibraryArgumentOutOfRangeException("port");
            }
            ResultStatus retRS = new ResultStatus();
            // m_Address must be an IP literal even when a proxy is used; a host name makes Parse
            // throw before any wait.
            IPAddress ipAddress = IPAddress.Parse(m_Address);
            // Blocks the calling thread. Under MainControlManager's lock, other raw calls wait for
            // it too.
            Thread.Sleep(m_DelayTime);
            // 接続できないときは例外がそのまま呼出し元へ返る
            using (Socket connection = (Proxy != null) ? Proxy.Connect(m_Address, port) : new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
            {
                connection.ReceiveTimeout = 2000;
                // A socket that the proxy already connected is used as is; a fresh socket connects
                // straight to the device.
                if (!connection.Connected)
                {
                    connection.Connect(new IPEndPoint(ipAddress, port));
                }
                // false leaves the socket open after the stream is disposed, so Shutdown and
                // Receive below still work; the outer using closes the socket.
                using (NetworkStream output = new NetworkStream(connection, false))
                {
                    write(output);
                }
                // Set once writing returns. An exception while connecting or writing skips this
                // and reaches the caller.
                retRS.ResultStatusInfo = "1";
                try
                {
                    // Half-closing marks the end of the data, and reading until Receive returns 0
                    // waits for the device to close. A receive timeout or any other error here is
                    // swallowed, and the status stays "1".
                    connection.Shutdown(SocketShutdown.Send);
                    byte[] b = new byte[1024];
                    while (connection.Receive(b) != 0)
                    {
                    }
                }
                catch
                {
                }
            }
            return retRS;
        }

        /// <summary>
        /// There is no range check: Thread.Sleep throws for negative values other than -1, and -1
        /// waits forever.
        /// </summary>
        public int DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }

        /// <summary>
        /// 設定されていればRAWデータをこのHTTPプロキシ経由で送る
        /// </summary>
        public HttpProxy Proxy { get; set; }
    }
}
