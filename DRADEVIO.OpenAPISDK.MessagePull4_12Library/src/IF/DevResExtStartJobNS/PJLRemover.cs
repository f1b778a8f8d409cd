/*
 * Finds where a stream's leading PJL block ends so print data can be copied without it. RemovePJL
 * first requires the separator at offset 0. It then scans byte by byte for the ENTE marker and
 * returns the position just past the next line feed. A return of 0 means no usable block.
 */
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// データ先頭のPJL（ESC%-12345X で始まり @PJL ENTER の行まで）を探す
    /// </summary>
    static class PJLRemover
    {
        private static readonly byte[] PJL_SEP = Encoding.ASCII.GetBytes("\x1b%-12345X");
        private static readonly byte[] PJL_ENTE = Encoding.ASCII.GetBytes("@PJL ENTE");

        /// <summary>
        /// PJLの直後の位置を返す。PJLが見つからない場合は0を返す
        /// </summary>
        public static long RemovePJL(Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            if (!fileStream.CanRead)
            {
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            // Reading always starts at byte 0, and the position is left wherever scanning stopped,
            // so callers must reposition the stream afterwards.
            fileStream.Position = 0;
            byte[] head = new byte[PJL_SEP.Length];
            // A stream shorter than the separator, or one whose first bytes differ from it, has no
            // leading PJL.
            if (fileStream.Read(head, 0, head.Length) != head.Length || Encoding.ASCII.GetString(head) != Encoding.ASCII.GetString(PJL_SEP))
            {
                return 0;
            }
            // @PJL ENTE を見つけたら、その行の LF の直後
            int matched = 0;
            int b;
            while ((b = fileStream.ReadByte()) >= 0)
            {
                // Once the whole marker has matched, later bytes are skipped until a line feed;
                // the returned position is the byte right after it.
                if (matched == PJL_ENTE.Length)
                {
                    if (b == '\n')
                    {
                        return fileStream.Position;
                    }
                }
                else
                {
                    // A mismatch restarts at 1 if the byte is the marker's first byte, otherwise
                    // at 0. For example, "@@PJL" steps matched through 1, 1, 2, 3, 4.
                    matched = (b == PJL_ENTE[matched]) ? matched + 1 : (b == PJL_ENTE[0]) ? 1 : 0;
                }
            }
            // A separator with no marker-plus-line-feed after it also gives 0, so callers treat
            // the stream as having no PJL.
            return 0;
        }
    }
}
