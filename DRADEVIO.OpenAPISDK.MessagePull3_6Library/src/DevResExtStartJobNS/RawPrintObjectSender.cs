/*
 * Builds print data for one device and sends it over TCP. CreatePJLStream extends the caller's PJL
 * with parameter, job-ID, job-name and language lines. WriteBody appends the file without its own
 * leading PJL, and adds the footer when the file had none. The private Send waits DelayTime,
 * connects directly or through Proxy, writes the data and drains the connection. GetPrintData
 * produces the same bytes in memory instead of sending them. DelayTime, Proxy and MFPLogInfo are
 * set from outside, and MainControlManager locks the instance around its calls.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データ（PJL付き）を作り、機器のRAWポートへTCPで送る
    /// </summary>
    internal class RawPrintObjectSender
    {
        private const string PJL_PULLPRINTPARAMNUM = "@PJL SET PULLPRINTPARAMNUM";   // 任意パラメータの数
        private const string PJL_PULLPRINTPARAM = "@PJL SET PULLPRINTPARAM";         // 任意パラメータ（1～3）
        private const string PJL_DRIVERJOBID = "@PJL SET DRIVERJOBID";               // 機器印刷ID
        private const string PJL_JOBNAME = "@PJL SET JOBNAME";                       // ジョブ名
        private const string PJL_ENTER_LANGUAGE = "@PJL ENTER LANGUAGE";             // 印刷形式
        private const string DRIVERJOBID_FORWARD = "ACDE48";                         // 機器印刷IDの先頭
        // PrintFileTypes の値ごとの ENTER LANGUAGE
        private static readonly string[] LANGUAGE = { null, "PCL", "POSTSCRIPT", "PCLXL", "PDF", "TIFF", "JPEG" };
        /// <summary>
        /// PJL UEL (Universal Exit Language)
        /// </summary>
        public static readonly byte[] PJL_FOOTER = {0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33, 0x34, 0x35,
                                          0x58, 0x40, 0x50, 0x4a, 0x4c, 0x20, 0x45, 0x4f,
                                          0x4a, 0x0d, 0x0a, 0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33,
                                          0x34, 0x35, 0x58};

        private string m_Address;

        /// <summary>
        /// Example: "[::1]" is stored as "::1", which IPAddress.Parse in Send accepts. The Length
        /// &gt; 1 test leaves a lone "[" as it is.
        /// </summary>
        public RawPrintObjectSender(string address)
        {
            // IPv6 の [ ] を外す
            m_Address = (address.Length > 1 && address.StartsWith("[") && address.EndsWith("]")) ? address.Substring(1, address.Length - 2) : address;
            // By default each send waits one second before connecting.
            DelayTime = 1000;
        }

        public ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", MFPLogInfo);
            // The PJL header is built before connecting. The result carries its DriverJobID, which
            // stays null when the caller's PJL was empty.
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            ResultStatus retRS = Send(port, delegate(Stream output)
            {
                // CreatePJLStream already rewound PJLStream, so it is written from its start.
                pjlData.PJLStream.CopyTo(output);
                WriteBody(fileStream, output);
            });
            retRS.DriverJobID = pjlData.DriverJobID;
            return retRS;
        }

        public ResultStatus Send(Stream fileStream, int port)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", MFPLogInfo);
            return Send(port, delegate(Stream output)
            {
                // The stream is sent whole from position 0, with no PJL removal and no footer.
                fileStream.Position = 0;
                fileStream.CopyTo(output);
            });
        }

        /// <summary>
        /// PJLヘッダ、ファイル本体（ファイル自身のPJLを除く）、フッタを一つのストリームにする
        /// </summary>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", MFPLogInfo);
            PrintData printData = new PrintData();
            // The MemoryStream goes to the caller and is rewound to 0 before return.
            printData.PrintStream = new MemoryStream();
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            pjlData.PJLStream.CopyTo(printData.PrintStream);
            WriteBody(fileStream, printData.PrintStream);
            printData.PrintStream.Position = 0;
            printData.DriverJobID = pjlData.DriverJobID;
            return printData;
        }

        /// <summary>
        /// 呼出し元のPJLに任意パラメータ、機器印刷ID、ジョブ名、印刷形式を加える（空のPJLにはなにも加えない）
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", MFPLogInfo);
            PJLData pjlData = new PJLData();
            MemoryStream retPJLStream = new MemoryStream();
            // The caller's PJL is rewound and copied whole, so PJL must be seekable.
            PJL.Position = 0;
            PJL.CopyTo(retPJLStream);
            // An empty caller PJL gives an empty stream and a null DriverJobID.
            if (retPJLStream.Length > 0)
            {
                StringBuilder strPJL = new StringBuilder();
                if (anyParameterList != null)
                {
                    // Example: the list {5, 7} adds PULLPRINTPARAMNUM = 2, PULLPRINTPARAM1 = 5 and
                    // PULLPRINTPARAM2 = 7. An empty list adds only the count line with 0, and a
                    // null list adds nothing.
                    strPJL.Append(PJL_PULLPRINTPARAMNUM + " = " + anyParameterList.Length + "\r\n");
                    for (int i = 0; i < anyParameterList.Length; i++)
                    {
                        strPJL.Append(PJL_PULLPRINTPARAM + (i + 1) + " = " + anyParameterList[i] + "\r\n");
                    }
                }
                pjlData.DriverJobID = CreateDriverJobID(AppNode);
                strPJL.Append(PJL_DRIVERJOBID + " = \"" + pjlData.DriverJobID + "\"\r\n");
                strPJL.Append(PJL_JOBNAME + " = \"" + fileName + "\"\r\n");
                // Type 0, or a value past the table, adds no ENTER LANGUAGE line. For the value 4
                // the line is "@PJL ENTER LANGUAGE = PDF".
                if ((int)fileType > 0 && (int)fileType < LANGUAGE.Length)
                {
                    strPJL.Append(PJL_ENTER_LANGUAGE + " = " + LANGUAGE[(int)fileType] + "\r\n");
                }
                // The lines are UTF-8 encoded, so a non-ASCII file name takes more than one byte
                // per character in JOBNAME.
                byte[] bufPJL = Encoding.UTF8.GetBytes(strPJL.ToString());
                retPJLStream.Write(bufPJL, 0, bufPJL.Length);
            }
            retPJLStream.Position = 0;
            pjlData.PJLStream = retPJLStream;
            return pjlData;
        }

        /// <summary>
        /// ファイルを、ファイル自身のPJLの後ろから書き、PJLが無かったときはフッタを付ける
        /// </summary>
        private void WriteBody(Stream fileStream, Stream output)
        {
            // RemovePJL returns the byte count of the file's own PJL through the ENTER LANGUAGE
            // line, or 0 if there is none. Copying starts right after it.
            long pjlLength = PJLRemover.RemovePJL(fileStream);
            fileStream.Position = pjlLength;
            fileStream.CopyTo(output);
            // The footer is appended only when no such PJL was found.
            if (pjlLength == 0)
            {
                output.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
            }
        }

        /// <summary>
        /// 機器印刷ID："ACDE48" + AppNode（12桁まで0埋め）+ UTCの月日時分秒ミリ秒（16進）
        /// </summary>
        private string CreateDriverJobID(string AppNode)
        {
            // Example: AppNode "AB" gives "ACDE48AB0000". A six-character AppNode needs no
            // padding, and a longer one is not cut. Month 12 gives "0C" and millisecond 250 gives
            // "00FA", so the time part is always 14 hex digits.
            DateTime dt = DateTime.Now.ToUniversalTime();
            return (DRIVERJOBID_FORWARD + AppNode).PadRight(12, '0')
                + dt.Month.ToString("X2") + dt.Day.ToString("X2") + dt.Hour.ToString("X2")
                + dt.Minute.ToString("X2") + dt.Second.ToString("X2") + dt.Millisecond.ToString("X4");
        }

        /// <summary>
        /// DelayTime 待ってから接続して書き込み、送信側を閉じて機器が閉じるまで（最大2秒）読み捨てる。
        /// 接続できないときは例外がそのまま呼出し元へ返る
        /// </summary>
        private ResultStatus Send(int port, Action<Stream> write)
        {
            ResultStatus retRS = new ResultStatus();
            // Parsed before the wait, so an address that is not an IP literal fails at once.
            IPAddress ipAddress = IPAddress.Parse(m_Address);
            // The wait runs on the caller's thread, inside MainControlManager's lock.
            Thread.Sleep(DelayTime);
            // With Proxy set, the proxy supplies the socket. A new direct socket is not yet
            // connected, so the check below connects it.
            using (Socket connection = (Proxy != null) ? Proxy.Connect(m_Address, port) : new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
            {
                // Limits each Receive in the drain below to 2000 ms.
                connection.ReceiveTimeout = 2000;
                if (!connection.Connected)
                {
                    connection.Connect(new IPEndPoint(ipAddress, port));
                }
                // With ownsSocket false, disposing the stream leaves the socket open for the
                // shutdown and drain below.
                using (NetworkStream output = new NetworkStream(connection, false))
                {
                    write(output);
                }
                // Success is recorded once all bytes are written; the drain below cannot change
                // it.
                retRS.ResultStatusInfo = "1";
                try
                {
                    // Shutting down the send side marks the end of the data. Reading until Receive
                    // returns 0 waits for the device to close, and any error or timeout there is
                    // ignored.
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
        /// 送信前に待つ時間[ms]
        /// </summary>
        public int DelayTime { get; set; }

        /// <summary>
        /// 設定されていればRAWデータをこのHTTPプロキシ経由で送る
        /// </summary>
        public HttpProxy Proxy { get; set; }

        /// <summary>
        /// Used only for tracing; MainControlManager assigns it in InitCommonLibrarySetting.
        /// </summary>
        public MFPLogInfo MFPLogInfo { get; set; }
    }
}
