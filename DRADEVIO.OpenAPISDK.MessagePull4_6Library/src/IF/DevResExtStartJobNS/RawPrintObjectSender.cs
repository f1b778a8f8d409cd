/*
 * Builds a print job for the device's raw port and sends it over TCP. RawPrintObjectSender builds
 * a PJL block from the caller's PJL plus generated lines, and PJLRemover strips any PJL already at
 * the head of the print file. The PJL block, the remaining body and, when needed, an end-of-job
 * trailer then go either to one socket or to a memory stream. One instance is bound to one device
 * address and is shared, so its Proxy and DelayTime affect every send made through it. The result
 * says only that the data was written, along with the generated job ID.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データにPJL（機器印刷ID、ジョブ名、任意情報、印刷形式）を付けて機器のRAWポートへTCPで送る
    /// </summary>
    class RawPrintObjectSender
    {
        /// <summary>
        /// CreatePJLStream appends AppNode to this prefix and pads the result to 12 characters
        /// before adding the time.
        /// </summary>
        private const string DRIVERJOBID_FORWARD = "ACDE48";               // 機器印刷IDの先頭
        // 印刷形式（PrintFileTypesの値1～6）ごとのENTER LANGUAGE
        private static readonly string[] LANGUAGE = { null, "PCL", "POSTSCRIPT", "PCLXL", "PDF", "TIFF", "JPEG" };
        public static readonly byte[] PJL_FOOTER = Encoding.ASCII.GetBytes("\x1b%-12345X@PJL EOJ\r\n\x1b%-12345X");

        /// <summary>
        /// Address with any IPv6 brackets removed; IPAddress.Parse reads it and Proxy.Connect
        /// receives it. It must be a literal address, because Parse rejects host names.
        /// </summary>
        private string m_Address;

        public RawPrintObjectSender(string address)
        {
            // Strips one enclosing pair of square brackets, as written around IPv6 literals, and
            // leaves any other input unchanged.
            m_Address = (address.Length > 1 && address.StartsWith("[") && address.EndsWith("]")) ? address.Substring(1, address.Length - 2) : address;
            // Default pause of one second, which Send waits before every connection.
            DelayTime = 1000;
        }

        /// <summary>
        /// The PJL block is built before any connection, so argument errors throw first. On the
        /// socket the PJL block goes out before the stripped body. DriverJobID is copied onto the
        /// result and stays null when the caller's PJL was empty.
        /// </summary>
        public ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            Check(fileStream, "fileStream");
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            ResultStatus retRS = Send(port, delegate(Stream output)
            {
                pjlData.PJLStream.CopyTo(output);
                WriteBody(fileStream, output);
            });
            retRS.DriverJobID = pjlData.DriverJobID;
            return retRS;
        }

        /// <summary>
        /// Sends the stream from position 0 with no added PJL, no stripping and no trailer; the
        /// returned DriverJobID is null.
        /// </summary>
        public ResultStatus Send(Stream fileStream, int port)
        {
            Check(fileStream, "fileStream");
            return Send(port, delegate(Stream output)
            {
                fileStream.Position = 0;
                fileStream.CopyTo(output);
            });
        }

        /// <summary>
        /// Writes the same bytes that Send with PJL would write, but into a MemoryStream rewound to
        /// 0 for the caller. Nothing is sent and no delay applies.
        /// </summary>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            Check(fileStream, "fileStream");
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            PrintData printData = new PrintData();
            printData.PrintStream = new MemoryStream();
            pjlData.PJLStream.CopyTo(printData.PrintStream);
            WriteBody(fileStream, printData.PrintStream);
            printData.PrintStream.Position = 0;
            printData.DriverJobID = pjlData.DriverJobID;
            return printData;
        }

        /// <summary>
        /// 呼出し元のPJLの後に任意情報、機器印刷ID、ジョブ名、印刷形式を付ける。PJLが空なら空のまま返す
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Null checks run in the order fileName, PJL, AppNode. A fileType of Unknown or more
            // than three parameters throws out of range, and the exception names fileType when
            // both are wrong.
            Check(fileName, "fileName");
            Check(PJL, "PJL");
            Check(AppNode, "AppNode");
            if (fileType == PrintFileTypes.Unknown || (anyParameterList != null && anyParameterList.Length > 3))
            {
                throw new SDKLibraryArgumentOutOfRangeException(fileType == PrintFileTypes.Unknown ? "fileType" : "anyParameterList");
            }
            PJLData pjlData = new PJLData();
            MemoryStream retPJLStream = new MemoryStream();
            // Rewinds the caller's PJL stream, which changes its position, then copies it as the
            // start of the block.
            PJL.Position = 0;
            PJL.CopyTo(retPJLStream);
            // With an empty caller PJL nothing is appended and DriverJobID stays null, so Send
            // writes no PJL lines before the body.
            if (retPJLStream.Length > 0)
            {
                StringBuilder strPJL = new StringBuilder();
                if (anyParameterList != null)
                {
                    // Example: {5, 7} gives PULLPRINTPARAMNUM = 2, PULLPRINTPARAM1 = 5 and
                    // PULLPRINTPARAM2 = 7. An empty array gives only PULLPRINTPARAMNUM = 0, and
                    // null gives no parameter lines.
                    strPJL.Append("@PJL SET PULLPRINTPARAMNUM = " + anyParameterList.Length + "\r\n");
                    for (int i = 0; i < anyParameterList.Length; i++)
                    {
                        strPJL.Append("@PJL SET PULLPRINTPARAM" + (i + 1) + " = " + anyParameterList[i] + "\r\n");
                    }
                }
                DateTime dt = DateTime.Now.ToUniversalTime();
                // The time is UTC, written as hex fields. With AppNode "12" at 15 March
                // 09:30:05.250, the prefix ACDE4812 is padded to ACDE48120000 and 03 0F 09 1E 05
                // 00FA is added, giving 26 characters. PadRight never shortens, so an AppNode
                // longer than six characters makes the ID longer.
                pjlData.DriverJobID = (DRIVERJOBID_FORWARD + AppNode).PadRight(12, '0')
                    + dt.Month.ToString("X2") + dt.Day.ToString("X2") + dt.Hour.ToString("X2")
                    + dt.Minute.ToString("X2") + dt.Second.ToString("X2") + dt.Millisecond.ToString("X4");
                // DRIVERJOBID and JOBNAME are written in quotes, and fileName is inserted as
                // given.
                strPJL.Append("@PJL SET DRIVERJOBID = \"" + pjlData.DriverJobID + "\"\r\n");
                strPJL.Append("@PJL SET JOBNAME = \"" + fileName + "\"\r\n");
                // Only types 1 to 6 get a language, and LANGUAGE index 0 is null. ENTER LANGUAGE
                // is written last because, in PJL, the bytes that follow it are read in that
                // language.
                if ((int)fileType > 0 && (int)fileType < LANGUAGE.Length)
                {
                    strPJL.Append("@PJL ENTER LANGUAGE = " + LANGUAGE[(int)fileType] + "\r\n");
                }
                byte[] bufPJL = Encoding.UTF8.GetBytes(strPJL.ToString());
                retPJLStream.Write(bufPJL, 0, bufPJL.Length);
            }
            retPJLStream.Position = 0;
            pjlData.PJLStream = retPJLStream;
            return pjlData;
        }

        private void Check(object value, string name)
        {
            if (value == null)
            {
                throw new SDKLibraryArgumentNullException(name);
            }
        }

        /// <summary>
        /// 印刷データ自身の先頭のPJLは除いて書き、PJLが無かったときはUELで閉じる
        /// </summary>
        private void WriteBody(Stream fileStream, Stream output)
        {
            // RemovePJL moves the stream, so the position is set again before copying; a result of
            // 0 means the whole file is copied.
            long pjlLength = PJLRemover.RemovePJL(fileStream);
            fileStream.Position = pjlLength;
            fileStream.CopyTo(output);
            if (pjlLength == 0)
            {
                output.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
            }
        }

        /// <summary>
        /// 接続して書き込み、送信側を閉じて機器が閉じるまで（最大2秒）読み捨てる
        /// </summary>
        private ResultStatus Send(int port, Action<Stream> write)
        {
            SDKTrace.Trace("Call RawPrintObjectSender.Send Method", MFPLogInfo);
            // The port is checked after the PJL has been built, but before the pause and the
            // connection.
            if (port < 0 || port > 65535)
            {
                throw new SDKLibraryArgumentOutOfRangeException("port");
            }
            // Parsed even when a proxy is used, so the address must be a literal in that case too.
            IPAddress ipAddress = IPAddress.Parse(m_Address);
            // The pause happens on every call, and MainControlManager holds its lock across it.
            Thread.Sleep(DelayTime);
            // 接続できないときは例外がそのまま呼出し元へ返る
            using (Socket connection = (Proxy != null) ? Proxy.Connect(m_Address, port) : new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
            {
                connection.ReceiveTimeout = 2000;
                // A socket from Proxy.Connect that is already connected is used as is; a fresh
                // socket connects straight to the device.
                if (!connection.Connected)
                {
                    connection.Connect(new IPEndPoint(ipAddress, port));
                }
                // With ownsSocket false, disposing the NetworkStream leaves the socket open for
                // the shutdown and drain below.
                using (NetworkStream output = new NetworkStream(connection, false))
                {
                    write(output);
                }
                try
                {
                    // The half-close tells the device the data has ended. Any error during
                    // shutdown or draining, a timeout included, is ignored.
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
            ResultStatus retRS = new ResultStatus();
            // "1" means the data was written; no answer from the device is read into the result.
            retRS.ResultStatusInfo = "1";
            return retRS;
        }

        public int DelayTime { get; set; }

        /// <summary>
        /// Logging target set by MainControlManager.InitCommonLibrarySetting; until then, Send
        /// traces with null.
        /// </summary>
        public MFPLogInfo MFPLogInfo { get; set; }

        /// <summary>
        /// 設定されていればRAWデータをこのHTTPプロキシ経由で送る
        /// </summary>
        public HttpProxy Proxy { get; set; }
    }

    /// <summary>
    /// データの先頭にある Escape+%-12345X で始まるPJLの終端（ENTER LANGUAGE行の直後）を探す
    /// </summary>
    static class PJLRemover
    {
        /// <summary>
        /// These Universal Exit Language bytes must open the file for a PJL header to be
        /// recognised.
        /// </summary>
        private static readonly byte[] PJL_SEP = Encoding.ASCII.GetBytes("\x1b%-12345X");
        /// <summary>
        /// The first nine bytes of an ENTER LANGUAGE command; the rest of that line is skipped up
        /// to its newline.
        /// </summary>
        private static readonly byte[] PJL_ENTER = Encoding.ASCII.GetBytes("@PJL ENTE");

        /// <returns>PJLの直後の位置。PJLが見つからない場合は0</returns>
        public static long RemovePJL(Stream fileStream)
        {
            // Example: a file starting with the exit sequence and then "@PJL ENTER LANGUAGE =
            // PDF\r\n" returns the offset just after that \n. A file without the leading sequence,
            // without an ENTER line, or whose ENTER line has no newline returns 0.
            fileStream.Position = 0;
            if (!Matches(fileStream, PJL_SEP))
            {
                return 0;
            }
            int b;
            // Other @PJL lines, such as SET commands, are passed over; only an '@' followed by
            // ENTE ends the scan.
            while ((b = fileStream.ReadByte()) != -1)
            {
                if (b == '@')
                {
                    // Steps back onto the '@' so that Matches compares from it. On a mismatch
                    // Matches leaves the stream one byte past the '@', so scanning resumes there.
                    fileStream.Position--;
                    if (Matches(fileStream, PJL_ENTER))
                    {
                        while ((b = fileStream.ReadByte()) != -1)
                        {
                            if (b == '\n')
                            {
                                return fileStream.Position;
                            }
                        }
                        return 0;
                    }
                }
            }
            return 0;
        }

        private static bool Matches(Stream stream, byte[] bytes)
        {
            // Consumes the bytes on a match. On a mismatch, end of stream included, it resets to
            // one past the start, so a caller scanning byte by byte always moves forward.
            long start = stream.Position;
            foreach (byte b in bytes)
            {
                if (stream.ReadByte() != b)
                {
                    stream.Position = start + 1;
                    return false;
                }
            }
            return true;
        }
    }
}
