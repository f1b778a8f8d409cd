/*
 * Finds where the data after a PJL header begins in a stream, without changing the stream's bytes.
 * RemovePJL runs three scans that share the stream position: FindSEP rewinds to offset 0 and
 * checks the first nine bytes against PJL_SEP, FindPJLENTE then reads byte by byte for PJL_AT_MARK
 * followed by the eight PJL_ENTE bytes, and FindLF reads on to the next PJL_LF byte. Each scan
 * returns the position just past its match or 0, and RemovePJL returns FindLF's result, or 0 when
 * an earlier scan fails.
 */
using System;
using System.IO;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// PJLを削除するメソッドを持つクラス。
    /// </summary>
    internal class PJLRemover
    {
        /// <summary>PJLを削除するメソッドです。<br /></summary>
        /// <param name="fileStream">PJLを削除する対象データストリーム</param>
        /// <returns>開始位置</returns>
        #region メソッド RemovePJL
        public static long RemovePJL(Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            if (false == fileStream.CanRead)
            {
                throw new CommonLibrary.SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }

            // The && short-circuits, so FindPJLENTE runs only after FindSEP has matched; FindLF
            // then continues from where FindPJLENTE stopped.
            if ((FindSEP(fileStream) != 0) && (FindPJLENTE(fileStream) != 0))
            {
                // PJLを削除
                return FindLF(fileStream);
            }
            // Returning 0 tells the caller no header was recognised; the stream position is left
            // wherever the failed scan stopped, not reset.
            return 0;
        }
        #endregion
        #region メソッド FindSEP
        /// <summary>
        /// PSJ(ESC%-12345X)が存在するか検査し、
        /// 検査した時の読み込み領域の末尾から検査を続きあhじめる用の位置情報を取得するメソッドです。
        /// </summary>
        /// <param name="fileStream">現在位置が読み込みを始める位置にセットされたformStream</param>
        /// <returns>ESC%-12345Xの末尾情報。PJLがない場合は０を返す。</returns>
        private static long FindSEP(Stream fileStream)
        {
            // ESC%-12345X
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            if (false == fileStream.CanRead)
            {
                throw new CommonLibrary.SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            // Setting Position rewinds the stream, so it must support seeking; for a stream that
            // cannot seek, this assignment throws NotSupportedException.
            fileStream.Position = 0;
            byte[] chk = new byte[9];
            // Read may return fewer than nine bytes; the remaining slots of chk stay 0 and the
            // comparison then runs against those zeros.
            if(fileStream.Read(chk,0,9) > 0)
            {
                if (BytesEquals(chk, PJL_SEP))
                {
                    // The position just past the bytes read, 9 for a full read, is returned and
                    // becomes the start of the next scan.
                    return fileStream.Position;
                }
            }
            return 0;
        }
        #endregion
        #region メソッド FindPJLENTE
        /// <summary>
        /// PJL ENTERLANGUAGEが存在するか検査し、
        /// 検査した時の読み込み領域の末尾から検査を続きあhじめる用の位置情報を取得するメソッドです。
        /// </summary>
        /// <param name="fileStream">現在位置が読み込みを始める位置にセットされたformStream</param>
        /// <returns>PJL ENTERLANGUAGEの末尾情報。PJLがない場合は０を返す。</returns>
        private static long FindPJLENTE(Stream fileStream)
        {
            // PJL ENTERLANGUAGE
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            if (false == fileStream.CanRead)
            {
                throw new CommonLibrary.SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            byte[] temp = new byte[1];
            while (fileStream.Read(temp, 0, 1) > 0)    // @
            {
                if (temp[0].Equals(PJL_AT_MARK))
                {
                    // Keeping this offset lets a marker byte inside the eight compared bytes still
                    // be found on a later pass.
                    long next = fileStream.Position;
                    byte[] chk = new byte[8];
                    // The 8 bytes after the marker byte are read for comparison; on a mismatch
                    // the scan resumes just after the marker byte.
                    if(fileStream.Read(chk,0,8) > 0)
                    {
                        if (BytesEquals(chk, PJL_ENTE))
                        {
                            // Returns the offset just past the eight matched bytes; a marker at
                            // offset 30 gives 39.
                            return fileStream.Position;
                        }
                    }
                    fileStream.Position = next;
                }
            }
            // Reaching the end of the stream without a match returns 0, which makes RemovePJL
            // return 0.
            return 0;
        }
        #endregion
        #region メソッド FindLF
        /// <summary>
        /// 0A(LF)が存在するか検査し、
        /// 検査した時の読み込み領域の末尾から検査を続きあhじめる用の位置情報を取得するメソッドです。
        /// </summary>
        /// <param name="fileStream">現在位置が読み込みを始める位置にセットされたformStream</param>
        /// <returns>0A(LF)の末尾情報。0A(LF)がない場合は０を返す。</returns>
        private static long FindLF(Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
            }
            if (false == fileStream.CanRead)
            {
                throw new CommonLibrary.SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            byte[] temp = new byte[1];
            // Continues from the end of the PJL_ENTE match and stops at the first PJL_LF byte
            // after it.
            while (fileStream.Read(temp, 0, 1) > 0)    // 0A(LF)を探すロジック
            {
                if (temp[0].Equals(PJL_LF))
                {
                    // Example: with that byte at offset 52 the result is 53, the first offset
                    // after the header, which RemovePJL returns.
                    return fileStream.Position;
                }
            }
            return 0;
        }
        #endregion
        #region メソッド BytesEquals
        /// <summary>
        /// byte[]が一致するかを検査するメソッドです。<br />
        /// 一致している場合true、一致していない場合はfalseを返します。
        /// </summary>
        /// <param name="src">検査対象のbyte[]</param>
        /// <param name="dst">検査対象のbyte[]</param>
        /// <returns>一致している場合true、一致していない場合はfalse</returns>
        private static bool BytesEquals(byte[] src, byte[] dst)
        {
            // Two null arrays count as equal; a single null or a length difference gives false
            // before any byte is compared.
            if (src == null && dst == null)
            {
                return true;
            }
            if (src == null && dst != null || src != null && dst == null)
            {
                return false;
            }
            if (src.Length != dst.Length)
            {
                return false;
            }
            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] != dst[i])
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
        // PJL情報群
        private static byte[] PJL_SEP = new byte[] { 0x1B, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58 };
        private static byte PJL_AT_MARK = 0x40;
        private static byte[] PJL_ENTE = new byte[] { 0x50, 0x4A, 0x4C, 0x20, 0x45, 0x4E, 0x54, 0x45 };
        private static byte PJL_LF = 0x0A;
    }
}
