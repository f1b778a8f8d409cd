/*
 * Builds RAW print data in three parts. First comes a PJL header made from the caller's PJL plus
 * generated SET lines. Then comes the file body with the file's own leading PJL skipped, and last
 * the footer, added only when the file had no PJL to skip. CreatePJLStream and WriteBody build the
 * parts. GetPrintData joins them in memory, while RawPrintObjectSender writes them straight to the
 * socket. When the caller's PJL is not empty, each header gets a new driver job ID made from
 * AppNode and the current UTC time, and the ID is returned alongside the stream.
 */
using System;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データ（PJL付き）を作るクラス
    /// </summary>
    abstract partial class PrintObjectSender
    {
        private const string PJL_PULLPRINTPARAMNUM = "@PJL SET PULLPRINTPARAMNUM"; // 任意パラメータの数を設定するPJL
        private const string PJL_PULLPRINTPARAM = "@PJL SET PULLPRINTPARAM";       // 任意パラメータ（1～3）を設定するPJL
        private const string PJL_DRIVERJOBID = "@PJL SET DRIVERJOBID";     // 機器印刷IDを設定するPJL
        private const string PJL_JOBNAME = "@PJL SET JOBNAME";             // ジョブ名を設定するPJL
        private const string PJL_ENTER_LANGUAGE = "@PJL ENTER LANGUAGE";   // 印刷形式を設定するPJL
        private const string DRIVERJOBID_FORWARD = "ACDE48";               // 機器印刷IDの先頭
        /// <summary>
        /// PJL UEL (Universal Exit Language)
        /// </summary>
        public static byte[] PJL_FOOTER = {0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33, 0x34, 0x35,
                                          0x58, 0x40, 0x50, 0x4a, 0x4c, 0x20, 0x45, 0x4f,
                                          0x4a, 0x0d, 0x0a, 0x1b, 0x25, 0x2d, 0x31, 0x32, 0x33,
                                          0x34, 0x35, 0x58};

        /// <summary>
        /// Holds the address without IPv6 brackets, for subclasses that open the connection.
        /// </summary>
        protected string m_Address;
        /// <summary>
        /// Set through the write-only MFPLogInfo property; it stays null until then.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// The address must be non-null, since its Length is read. "[fe80::1]" becomes "fe80::1",
        /// while "[" alone or an address without brackets is kept as it is.
        /// </summary>
        public PrintObjectSender(string address)
        {
            // IPv6 の [ ] を外す
            m_Address = (address.Length > 1 && address.StartsWith("[") && address.EndsWith("]")) ? address.Substring(1, address.Length - 2) : address;
        }

        /// <summary>
        /// Builds and sends a job in one step; the subclass decides how the bytes reach the port.
        /// </summary>
        public abstract ResultStatusNS.ResultStatus Send(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList);

        /// <summary>
        /// Sends the stream's bytes without any PJL handling.
        /// </summary>
        public abstract ResultStatusNS.ResultStatus Send(Stream fileStream, int port);

        /// <summary>
        /// PJLヘッダ、ファイル本体（ファイル自身のPJLを除く）、フッタを一つのストリームにする
        /// </summary>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            PrintData printData = new PrintData();
            printData.PrintStream = new MemoryStream();
            // The header is built first, so its DriverJobID is known and can be returned with the
            // data.
            PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            pjlData.PJLStream.CopyTo(printData.PrintStream);
            WriteBody(fileStream, printData.PrintStream);
            // Rewinds so the caller reads the combined data from its start.
            printData.PrintStream.Position = 0;
            printData.DriverJobID = pjlData.DriverJobID;
            return printData;
        }

        /// <summary>
        /// ファイルを、ファイル自身のPJLの後ろから書き、PJLが無かったときはフッタを付ける
        /// </summary>
        protected void WriteBody(Stream fileStream, Stream output)
        {
            // RemovePJL leaves the stream wherever its scan stopped, so the position is set
            // explicitly to the start of the body before copying.
            fileStream.Position = 0;
            long pjlLength = PJLRemover.RemovePJL(fileStream);
            fileStream.Position = pjlLength;
            fileStream.CopyTo(output);
            // The footer is added only when RemovePJL returned 0. That includes a file that starts
            // with the separator but has no line containing the PJL_ENTE text; such a file is
            // copied whole and then gets the footer.
            if (pjlLength == 0)
            {
                output.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
            }
        }

        /// <summary>
        /// 呼出し元のPJLに任意パラメータ、機器印刷ID、ジョブ名、印刷形式を加える
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            PJLData pjlData = new PJLData();
            MemoryStream retPJLStream = new MemoryStream();
            // The caller's PJL is copied from position 0, so it must be seekable.
            PJL.Position = 0;
            PJL.CopyTo(retPJLStream);
            // With an empty caller PJL nothing is added, DriverJobID is not set, and an empty
            // header is returned.
            if (retPJLStream.Length > 0)
            {
                string strPJL = string.Empty;
                // A null list writes no parameter lines, while an empty array still writes
                // PULLPRINTPARAMNUM = 0.
                if (anyParameterList != null)
                {
                    // Each line is name, " = ", value and CRLF. For example, parameters {5, 7}
                    // give PULLPRINTPARAMNUM = 2, then PULLPRINTPARAM1 = 5 and PULLPRINTPARAM2 =
                    // 7.
                    strPJL += PJL_PULLPRINTPARAMNUM + " = " + anyParameterList.Length + "\r\n";
                    for (int i = 0; i < anyParameterList.Length; i++)
                    {
                        strPJL += PJL_PULLPRINTPARAM + (i + 1) + " = " + anyParameterList[i] + "\r\n";
                    }
                }
                // A new ID is made for every header. It is written in quotes, and so is fileName,
                // which is inserted as given.
                pjlData.DriverJobID = CreateDriverJobID(AppNode);
                strPJL += PJL_DRIVERJOBID + " = \"" + pjlData.DriverJobID + "\"\r\n"
                    + PJL_JOBNAME + " = \"" + fileName + "\"\r\n";
                // The language line is written only when GetLanguage gives a value for fileType.
                if (GetLanguage(fileType) != null)
                {
                    strPJL += PJL_ENTER_LANGUAGE + " = " + GetLanguage(fileType) + "\r\n";
                }
                // The added lines are encoded as UTF-8 and appended after the caller's bytes, so
                // non-ASCII file names take several bytes per character.
                byte[] bufPJL = Encoding.UTF8.GetBytes(strPJL);
                retPJLStream.Write(bufPJL, 0, bufPJL.Length);
            }
            // Rewinds so the caller, or GetPrintData, copies the header from its start.
            retPJLStream.Position = 0;
            pjlData.PJLStream = retPJLStream;
            return pjlData;
        }

        /// <summary>
        /// 機器印刷ID："ACDE48" + AppNode（12桁まで0埋め）+ UTCの月日時分秒ミリ秒（16進）
        /// </summary>
        protected string CreateDriverJobID(string AppNode)
        {
            DateTime dt = DateTime.Now.ToUniversalTime();
            // Example: DRIVERJOBID_FORWARD plus AppNode "12" is 8 characters, padded with '0' to
            // 12. At UTC 5 March 14:07:09.250 the time part is "03", "05", "0E", "07", "09" and
            // "00FA", for 26 characters in all. An AppNode longer than six characters is not cut,
            // so the ID grows longer, and the year is not included.
            return (DRIVERJOBID_FORWARD + AppNode).PadRight(12, '0')
                + dt.Month.ToString("X2") + dt.Day.ToString("X2") + dt.Hour.ToString("X2")
                + dt.Minute.ToString("X2") + dt.Second.ToString("X2") + dt.Millisecond.ToString("X4");
        }

        /// <summary>
        /// Write-only; MainControlManager sets it in InitCommonLibrarySetting.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
    }
}
