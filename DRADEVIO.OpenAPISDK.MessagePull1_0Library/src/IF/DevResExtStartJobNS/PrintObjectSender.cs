/*
 * Builds the print data for a device's raw port. It starts with the caller's PJL, adds lines for a
 * generated driver job ID, the job name and the language, and then appends the file body. A PJL
 * header already at the start of the file is skipped, and the footer is added only when the file
 * had no header. GetPrintData puts all of this into one memory stream, and subclasses send it
 * instead. File streams must be seekable because the body is scanned for its header first and then
 * copied from a computed position.
 */
using System;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データ（PJL付き）を作るクラス
    /// </summary>
    abstract class PrintObjectSender
    {
        private const string PJL_DRIVERJOBID = "@PJL SET DRIVERJOBID";     // 機器印刷IDを設定するPJL
        private const string PJL_JOBNAME = "@PJL SET JOBNAME";             // ジョブ名を設定するPJL
        private const string PJL_ENTER_LANGUAGE = "@PJL ENTER LANGUAGE";   // 印刷形式を設定するPJL
        private const string DRIVERJOBID_FORWARD = "ACDE48";               // 機器印刷IDの先頭
        // 印刷形式の値ごとの言語名（1:PCL ... 7:XPS）
        private static readonly string[] LANGUAGE = { null, "PCL", "POSTSCRIPT", "PCLXL", "PDF", "TIFF", "JPEG", "XPS" };
        /// <summary>
        /// The same escape sequence that opens PJL_FOOTER. PJLLength compares a file's first bytes
        /// with it to decide whether the file begins with PJL.
        /// </summary>
        private static readonly byte[] PJL_SEP = Encoding.ASCII.GetBytes("\x1b%-12345X");
        private static readonly byte[] PJL_ENTE = Encoding.ASCII.GetBytes("PJL ENTE");
        /// <summary>
        /// PJL UEL (Universal Exit Language)
        /// </summary>
        public static byte[] PJL_FOOTER = Encoding.ASCII.GetBytes("\x1b%-12345X@PJL EOJ\r\n\x1b%-12345X");

        /// <summary>
        /// The device address with any IPv6 brackets removed, so that IPAddress.Parse in the
        /// subclass accepts it.
        /// </summary>
        protected string m_Address;
        /// <summary>
        /// Logging target; it stays null until the MFPLogInfo property is set.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// For example, "[fe80::1]" becomes "fe80::1", and an address without both brackets is kept
        /// as it is. The address must not be null.
        /// </summary>
        public PrintObjectSender(string address)
        {
            // IPv6 の [ ] を外す
            m_Address = (address.Length > 1 && address.StartsWith("[") && address.EndsWith("]")) ? address.Substring(1, address.Length - 2) : address;
        }

        /// <summary>
        /// The raw implementation writes CreatePJLStream's output and then WriteBody's output to
        /// the port, and returns the driver job ID in its result.
        /// </summary>
        public abstract ResultStatusNS.ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port);

        /// <summary>
        /// Sends the stream as it is, with no PJL added and no footer.
        /// </summary>
        public abstract ResultStatusNS.ResultStatus Send(Stream fileStream, int port);

        /// <summary>
        /// PJLヘッダ、ファイル本体（ファイル自身のPJLを除く）、フッタを一つのストリームにする
        /// </summary>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode)
        {
            // Checked here because CreatePJLStream validates only the file name, the PJL and the
            // node.
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            // Throws before any data is copied if fileName, PJL or AppNode is null.
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode);
            PrintData printData = new PrintData();
            printData.PrintStream = new MemoryStream();
            pjlData.PJLStream.CopyTo(printData.PrintStream);
            WriteBody(fileStream, printData.PrintStream);
            // Rewound so that the caller reads the whole print data from the start.
            printData.PrintStream.Position = 0;
            // Null when the caller's PJL was empty, because CreatePJLStream then generates no ID.
            printData.DriverJobID = pjlData.DriverJobID;
            return printData;
        }

        /// <summary>
        /// ファイルを、ファイル自身のPJLの後ろから書き、PJLが無かったときはフッタを付ける
        /// </summary>
        protected void WriteBody(Stream fileStream, Stream output)
        {
            // Example: a file that opens with the UEL and then "@PJL ENTER LANGUAGE = PDF" and a
            // line feed yields the offset just past that line feed, so copying starts at the PDF
            // data. A file without the UEL yields 0 and is copied whole.
            long pjlLength = PJLLength(fileStream);
            fileStream.Position = pjlLength;
            fileStream.CopyTo(output);
            // The footer is added only to files that had no PJL header of their own.
            if (pjlLength == 0)
            {
                output.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
            }
        }

        /// <summary>
        /// 先頭のPJL（UELで始まり、@PJL ENTER の行で終わる）の長さ。無いときは0
        /// </summary>
        private static long PJLLength(Stream fileStream)
        {
            // Rewinds first, so the caller's stream position makes no difference; the stream must
            // support seeking.
            byte[] sep = new byte[PJL_SEP.Length];
            fileStream.Position = 0;
            // A short read, or first bytes that differ from the sequence, means the file has no
            // PJL header.
            if (fileStream.Read(sep, 0, sep.Length) != sep.Length || Encoding.ASCII.GetString(sep) != Encoding.ASCII.GetString(PJL_SEP))
            {
                return 0;
            }
            int b;
            while ((b = fileStream.ReadByte()) >= 0)
            {
                // The position just after this byte. It is restored below, so a failed match after
                // an '@' does not skip the bytes that were read ahead.
                long next = fileStream.Position;
                byte[] ente = new byte[PJL_ENTE.Length];
                if (b == '@' && fileStream.Read(ente, 0, ente.Length) == ente.Length && Encoding.ASCII.GetString(ente) == Encoding.ASCII.GetString(PJL_ENTE))
                {
                    // The header ends at the line feed that closes the ENTER line, and the
                    // returned position is the first byte after it.
                    while ((b = fileStream.ReadByte()) >= 0)
                    {
                        if (b == '\n')
                        {
                            return fileStream.Position;
                        }
                    }
                }
                fileStream.Position = next;
            }
            // Reaching the end of the stream with no ENTER line counts as no header, so the whole
            // file is sent and the footer is added.
            return 0;
        }

        /// <summary>
        /// 呼出し元のPJLに機器印刷ID、ジョブ名、印刷形式を加える（呼出し元のPJLが空なら何も加えない）
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Reports the first null it finds, checking fileName, then PJL, then AppNode.
            if (fileName == null || PJL == null || AppNode == null)
            {
                throw new SDKLibraryArgumentNullException(fileName == null ? "fileName" : PJL == null ? "PJL" : "AppNode");
            }
            PJLData pjlData = new PJLData();
            MemoryStream retPJLStream = new MemoryStream();
            // Copied from position 0, so the caller's position is ignored; the stream must be
            // seekable.
            PJL.Position = 0;
            PJL.CopyTo(retPJLStream);
            // An empty caller PJL stays empty: no driver job ID, job name or language line is
            // added, and DriverJobID stays null.
            if (retPJLStream.Length > 0)
            {
                string strPJL = "";
                pjlData.DriverJobID = CreateDriverJobID(AppNode);
                strPJL += PJL_DRIVERJOBID + " = \"" + pjlData.DriverJobID + "\"\r\n"
                    + PJL_JOBNAME + " = \"" + fileName + "\"\r\n";
                // The file type's integer value indexes LANGUAGE directly, so the enum numbering
                // must match the array order; 0 and values past the checked range add no language
                // line.
                if ((int)fileType > 0 && (int)fileType < LANGUAGE.Length - 1)
                {
                    strPJL += PJL_ENTER_LANGUAGE + " = " + LANGUAGE[(int)fileType] + "\r\n";
                }
                // Encoded as UTF-8, so a file name with non-ASCII characters becomes multibyte in
                // the job name line.
                byte[] bufPJL = Encoding.UTF8.GetBytes(strPJL);
                retPJLStream.Write(bufPJL, 0, bufPJL.Length);
            }
            retPJLStream.Position = 0;
            pjlData.PJLStream = retPJLStream;
            return pjlData;
        }

        /// <summary>
        /// 機器印刷ID："ACDE48" + AppNode（12桁まで0埋め）+ UTCの月日時分秒ミリ秒（16進）
        /// </summary>
        protected string CreateDriverJobID(string AppNode)
        {
            // Example: AppNode "12" gives "ACDE4812", padded to "ACDE48120000". For month 11, day
            // 5, hour 14, minute 30, second 59 and millisecond 250, the time part adds "0B05"
            // "0E1E3B" "00FA", for 26 characters in all. An AppNode longer than six characters is
            // not cut, so the ID grows longer.
            DateTime dt = DateTime.Now.ToUniversalTime();
            return (DRIVERJOBID_FORWARD + AppNode).PadRight(12, '0')
                + dt.Month.ToString("X2") + dt.Day.ToString("X2") + dt.Hour.ToString("X2")
                + dt.Minute.ToString("X2") + dt.Second.ToString("X2") + dt.Millisecond.ToString("X4");
        }

        /// <summary>
        /// Write-only. MainControlManager sets it from InitCommonLibrarySetting.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
    }
}
