/*
 * Builds a raw print job and writes it to a device's port over TCP. CreatePJLStream copies the
 * caller's PJL and, when that PJL is not empty, appends lines for the pull-print parameters, a new
 * driver job ID, the job name and the language. WriteBody then adds the file, skipping any PJL
 * block the file brings with it. Send pushes these bytes to the port, through an HTTP proxy when
 * one is set, while GetPrintData returns the same bytes in a rewound MemoryStream. Each public
 * method checks its arguments first, and a rejected argument is logged through MFPLogInfo and
 * thrown.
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
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データにPJL（カスタム印刷値・ドライバジョブID・ジョブ名・言語）を付け、機器のRAWポートへ送る
    /// </summary>
    internal class RawPrintObjectSender
    {
        /// <summary>
        /// Appended only to files with no PJL block of their own: an end-of-job line between two
        /// UEL sequences.
        /// </summary>
        private static readonly byte[] PJL_FOOTER = Encoding.ASCII.GetBytes("\x1b%-12345X@PJL EOJ\r\n\x1b%-12345X");
        /// <summary>
        /// Compared with the file's first bytes to tell whether the file starts with its own PJL
        /// block.
        /// </summary>
        private static readonly byte[] PJL_UEL = Encoding.ASCII.GetBytes("\x1b%-12345X");
        /// <summary>
        /// The byte run OwnPJLLength scans for; the line holding it ends the file's own PJL block.
        /// </summary>
        private static readonly byte[] PJL_ENTE = Encoding.ASCII.GetBytes("@PJL ENTE");

        /// <summary>
        /// Stored without brackets and parsed with IPAddress.Parse at each send, even when a proxy
        /// is used, so it has to be an IP literal.
        /// </summary>
        private string m_Address;

        public RawPrintObjectSender(string address)
        {
            // An IPv6 literal may come in brackets.
            m_Address = (address.Length > 1 && address.StartsWith("[") && address.EndsWith("]")) ? address.Substring(1, address.Length - 2) : address;
            DelayTime = 1000;
        }

        /// <summary>
        /// The PJL part is built before connecting; the file body is read only inside the delegate,
        /// while the connection is open.
        /// </summary>
        public ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            Check(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            // The port is checked apart from Check because GetPrintData and CreatePJLStream take
            // no port.
            CheckPort(port);
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            ResultStatus status = Send(port, delegate (Stream output)
            {
                pjlData.PJLStream.CopyTo(output);
                WriteBody(fileStream, output);
            });
            // Null when the given PJL was empty, since CreatePJLStream then makes no ID.
            status.DriverJobID = pjlData.DriverJobID;
            return status;
        }

        /// <summary>
        /// Sends the stream as it is, from its start (no PJL, no UEL).
        /// </summary>
        public ResultStatus Send(Stream fileStream, int port)
        {
            // The stream has to be seekable, because the delegate sets Position to 0 before
            // copying; a stream the caller has already read is still sent whole.
            if (fileStream == null)
            {
                Fail(new SDKLibraryArgumentNullException("fileStream"));
            }
            CheckPort(port);
            return Send(port, delegate (Stream output)
            {
                fileStream.Position = 0;
                fileStream.CopyTo(output);
            });
        }

        /// <summary>
        /// No socket and no port: the PJL part and the file body go into a MemoryStream that is
        /// rewound for the caller, so its bytes match what Send would write.
        /// </summary>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            Check(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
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
        /// The given PJL followed by the lines this library adds; an empty PJL gives an empty
        /// stream and no job ID.
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // This method reads no file, so Stream.Null is passed for the file stream while the
            // other arguments get the usual checks.
            Check(fileName, fileType, Stream.Null, PJL, AppNode, anyParameterList);
            PJLData pjlData = new PJLData();
            MemoryStream pjlStream = new MemoryStream();
            // The caller's PJL is read from its start whatever its position; after CopyTo the
            // memory stream sits at its end, so the lines below are appended.
            PJL.Position = 0;
            PJL.CopyTo(pjlStream);
            if (pjlStream.Length > 0)
            {
                StringBuilder lines = new StringBuilder();
                // Example: {5, 7} writes PULLPRINTPARAMNUM = 2, PULLPRINTPARAM1 = 5 and
                // PULLPRINTPARAM2 = 7; Check allows at most three values, and null writes no
                // parameter lines.
                if (anyParameterList != null)
                {
                    lines.Append("@PJL SET PULLPRINTPARAMNUM = " + anyParameterList.Length + "\r\n");
                    for (int i = 0; i < anyParameterList.Length; i++)
                    {
                        lines.Append("@PJL SET PULLPRINTPARAM" + (i + 1) + " = " + anyParameterList[i] + "\r\n");
                    }
                }
                pjlData.DriverJobID = CreateDriverJobID(AppNode);
                lines.Append("@PJL SET DRIVERJOBID = \"" + pjlData.DriverJobID + "\"\r\n");
                // The file name is placed between quotes as given, fileType is written as its enum
                // member name, and the whole block is UTF-8 encoded below.
                lines.Append("@PJL SET JOBNAME = \"" + fileName + "\"\r\n");
                lines.Append("@PJL ENTER LANGUAGE = " + fileType + "\r\n");
                byte[] b = Encoding.UTF8.GetBytes(lines.ToString());
                pjlStream.Write(b, 0, b.Length);
            }
            pjlStream.Position = 0;
            pjlData.PJLStream = pjlStream;
            return pjlData;
        }

        /// <summary>
        /// "ACDE48" and the application node, padded with "0" to 12 characters, then the UTC month,
        /// day, hour, minute and second (2 hex digits each) and millisecond (4).
        /// </summary>
        private static string CreateDriverJobID(string AppNode)
        {
            // Example: AppNode "12" gives "ACDE4812", padded to "ACDE48120000"; at 14:07:09.250
            // UTC on 5 March the rest is 03, 05, 0E, 07, 09 and 00FA, 26 characters in all. An
            // AppNode over 6 characters is not cut, so the ID grows longer.
            DateTime t = DateTime.Now.ToUniversalTime();
            return ("ACDE48" + AppNode).PadRight(12, '0') + t.Month.ToString("X2") + t.Day.ToString("X2") + t.Hour.ToString("X2")
                + t.Minute.ToString("X2") + t.Second.ToString("X2") + t.Millisecond.ToString("X4");
        }

        /// <summary>
        /// The file after its own PJL (the UEL and the lines up to "@PJL ENTER ..."), then the UEL
        /// footer when the file had no PJL of its own.
        /// </summary>
        private static void WriteBody(Stream fileStream, Stream output)
        {
            // OwnPJLLength moves the position while scanning, so the position is set again before
            // copying.
            long pjlLength = OwnPJLLength(fileStream);
            fileStream.Position = pjlLength;
            fileStream.CopyTo(output);
            if (pjlLength == 0)
            {
                output.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
            }
        }

        private static long OwnPJLLength(Stream fileStream)
        {
            fileStream.Position = 0;
            byte[] head = new byte[PJL_UEL.Length];
            if (fileStream.Read(head, 0, head.Length) != head.Length || Encoding.ASCII.GetString(head) != Encoding.ASCII.GetString(PJL_UEL))
            {
                return 0;
            }
            int matched = 0;
            int b;
            while ((b = fileStream.ReadByte()) >= 0)
            {
                // Once the whole run has matched, bytes are skipped until the next newline.
                if (matched == PJL_ENTE.Length)
                {
                    if (b == '\n')
                    {
                        return fileStream.Position;
                    }
                }
                else
                {
                    // After a mismatch the count restarts at 1 if the byte is '@', since that byte
                    // may open the run, and at 0 otherwise. Example: in "@@PJL ENTER" the second
                    // '@' restarts the count at 1 and the run is still found.
                    matched = (b == PJL_ENTE[matched]) ? matched + 1 : ((b == '@') ? 1 : 0);
                }
            }
            return 0;
        }

        /// <summary>
        /// Connects (through the proxy when one is set), writes, closes the sending side and reads
        /// until the device closes or 2 seconds pass.
        /// </summary>
        private ResultStatus Send(int port, Action<Stream> write)
        {
            ResultStatus status = new ResultStatus();
            try
            {
                // Parsing comes before the delay, so text that is not an IP literal fails at once;
                // the outer catch logs the error and rethrows it.
                IPAddress ipAddress = IPAddress.Parse(m_Address);
                Thread.Sleep(DelayTime);
                // With a proxy, the proxy is given the address text and port and yields the
                // socket; without one, a new socket of the address's family is made.
                using (Socket connection = (Proxy != null) ? Proxy.Connect(m_Address, port) : new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    // Receive waits at most 2000 ms for data; a timeout raises SocketException,
                    // which the inner catch absorbs.
                    connection.ReceiveTimeout = 2000;
                    // A socket from the proxy may already be connected; a new socket is connected
                    // here.
                    if (!connection.Connected)
                    {
                        connection.Connect(new IPEndPoint(ipAddress, port));
                    }
                    // false leaves the socket open when the stream is disposed, so Shutdown and
                    // Receive below still work.
                    using (NetworkStream output = new NetworkStream(connection, false))
                    {
                        write(output);
                    }
                    // Set as soon as all data is written; a SocketException while shutting down or
                    // draining leaves it at "1".
                    status.ResultStatusInfo = "1";
                    try
                    {
                        connection.Shutdown(SocketShutdown.Send);
                        byte[] b = new byte[1024];
                        // Replies are read and dropped; Receive returns 0 when the device closes
                        // its side.
                        while (connection.Receive(b) != 0)
                        {
                        }
                    }
                    catch (SocketException)
                    {
                    }
                }
                return status;
            }
            catch (Exception ex)
            {
                // Failures from parsing, connecting or writing are logged and rethrown unchanged.
                SDKTrace.Fatal(ex.Message, MFPLogInfo);
                throw;
            }
        }

        private void Check(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            if (fileName == null || fileStream == null || PJL == null || AppNode == null)
            {
                // Only the first null in the order fileName, fileStream, PJL, AppNode is named.
                Fail(new SDKLibraryArgumentNullException(fileName == null ? "fileName" : fileStream == null ? "fileStream" : PJL == null ? "PJL" : "AppNode"));
            }
            if (fileType == PrintFileTypes.Undefine)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("fileType"));
            }
            // null means no parameter lines; more than three entries are rejected.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("anyParameterList"));
            }
        }

        private void CheckPort(int port)
        {
            if (port < 0 || port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("port"));
            }
        }

        /// <summary>
        /// Logs the message with MFPLogInfo before throwing, so every rejected argument leaves a
        /// trace.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Log context passed with every SDKTrace.Fatal call in this class.
        /// </summary>
        public MFPLogInfo MFPLogInfo { get; set; }

        /// <summary>
        /// Milliseconds waited before each connection.
        /// </summary>
        public int DelayTime { get; set; }

        /// <summary>
        /// HTTP proxy the data goes through when set.
        /// </summary>
        public HttpProxy Proxy { get; set; }
    }
}
