/*
 * Finds where a leading PJL header ends in a stream, so the data after it can be read on its own.
 * RemovePJL runs three searches that share the stream position. FindSEP rewinds to offset 0 and
 * checks the first nine bytes against a fixed sequence; FindPJLENTE scans forward for a marker
 * byte followed by an eight-byte sequence; FindLF scans on to the next PJL_LF byte. The searches
 * must run in that order, since each starts where the previous one stopped. The result is the
 * offset just past that byte, or 0 when any step fails; the stream is not rewound afterwards.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// PJL削除クラス
    /// データの先頭にあるEscape+%-12345Xで始まるコマンドをPJLコマンドと呼ぶ。
    /// そのPJLコマンドの終端位置を探索する。
    /// </summary>
    class PJLRemover
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PJLRemover()
        {

        }

        /// <summary>
        /// ストリームの先頭にあるPJLの終端位置を探索する
        /// </summary>
        /// <param name="fileStream">FileStreamオブジェクト。</param>
		/// <returns>PJLの直後の位置を返す。PJLが見つからない場合は0を返す</returns>
        public static long RemovePJL(System.IO.Stream fileStream)
        {
            // The class has no access modifier, so it is internal to its assembly. Both argument
            // checks throw before the stream is touched.
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            if (!fileStream.CanRead)
            {
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            // && short-circuits, so FindPJLENTE runs only after FindSEP has matched and left the
            // position at 9, right after the checked bytes.
            if (FindSEP(fileStream) != 0 && FindPJLENTE(fileStream) != 0)
            {
                // On success the stream position is left at the returned offset, so a caller can
                // read the remaining data straight away.
                return FindLF(fileStream);
            }
            else
            {
                // If there is no leading sequence or no marker sequence, the result is 0, meaning
                // the data starts at offset 0. The stream position is then wherever the failed
                // search stopped.
                return 0;
            }
        }

        /// <summary>
        /// PJLの最初を探索する
        /// </summary>
        /// <param name="fileStream">FileStreamオブジェクト。</param>
		/// <returns>見つからない場合は0を返す</returns>
        private static long FindSEP(System.IO.Stream fileStream)
        {
            //byte型配列オブジェクトを初期化
            byte[] PJL_Buff = new byte[9];
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            if (!fileStream.CanRead)
            {
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            //ストリームの位置を先頭に戻す
            fileStream.Position = 0;
            // Setting Position requires a seekable stream. A stream shorter than nine bytes fills
            // only part of the buffer, and the zero bytes left in the rest do not match the fixed
            // sequence.
            if (fileStream.Read(PJL_Buff, 0, 9) > 0)
            {
                if (BytesEquals(PJL_Buff, PJL_SEP))
                {
                    // After a full nine-byte read from offset 0 this returns 9, a non-zero value
                    // that RemovePJL reads as success.
                    return fileStream.Position;
                }
            }
            return 0;
        }

        /// <summary>
        /// PJLの最後を探索する
        /// </summary>
        /// <param name="fileStream">FileStreamオブジェクト。</param>
		/// <returns>見つからない場合は0を返す</returns>
        private static long FindPJLENTE(System.IO.Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            if (!fileStream.CanRead)
            {
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            //byte型配列オブジェクトを初期化
            byte[] PJL_Buff = new byte[1];
            // Scans one byte at a time from the position FindSEP left, so the marker is looked for
            // anywhere after the first nine bytes, not just right after them.
            while (fileStream.Read(PJL_Buff, 0, 1) > 0)
            {
                if (PJL_Buff[0].Equals(PJL_AT_MARK))
                {
                    // After a match on the single marker byte, the next 8 bytes are compared as a
                    // block. After a failed compare the position goes back to just after the
                    // marker byte, so a match starting inside those bytes is still found.
                    byte[] PJL_ENTE_Buff = new byte[8];
                    long afterMark = fileStream.Position;
                    if (fileStream.Read(PJL_ENTE_Buff, 0, 8) > 0)
                    {
                        if (BytesEquals(PJL_ENTE_Buff, PJL_ENTE))
                        {
                            // Returns the offset just past the eight matched bytes, which is where
                            // FindLF resumes. For example, a marker at offset 9 gives 18.
                            return fileStream.Position;
                        }
                    }
                    fileStream.Position = afterMark;
                }
            }
            // Reaching the end of the stream without a match gives 0, which RemovePJL treats as no
            // header.
            return 0;
        }

        /// <summary>
        /// 改行位置を探索する
        /// </summary>
        /// <param name="fileStream">FileStreamオブジェクト。</param>
		/// <returns>見つからない場合は0を返す</returns>
        private static long FindLF(System.IO.Stream fileStream)
        {
            if (fileStream == null)
            {
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            if (!fileStream.CanRead)
            {
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            //byte型配列オブジェクトを初期化
            byte[] PJL_Buff = new byte[1];
            // Only the first PJL_LF byte after the marker sequence counts. Everything up to and
            // including it belongs to the header.
            while (fileStream.Read(PJL_Buff, 0, 1) > 0)
            {
                if (PJL_Buff[0].Equals(PJL_LF))
                {
                    // Returns the offset after that byte. For example, a PJL_LF byte at offset 40
                    // gives 41, the first byte of the remaining data.
                    return fileStream.Position;
                }
            }
            // If the stream ends first, 0 is returned and RemovePJL reports no header, even though
            // both earlier matches succeeded.
            return 0;
        }

        /// <summary>
        /// バイト配列同士を比較
        /// </summary>
        /// <param name="src">ソースバイト配列。</param>
		/// <param name="dst">デストバイト配列。</param>
		/// <returns>バイト配列が同じならtrue、違うならFalseを返す。</returns>
        private static bool BytesEquals(byte[] src, byte[] dst)
        {
            // Two null arrays count as equal and one null as unequal. Lengths are checked before
            // the loop, so the index stays in range for both arrays.
            if (src == null && dst == null)
            {
                return true;
            }
            else if (src == null && dst != null || src != null && dst == null)
            {
                return false;
            }
            else if (src.Length != dst.Length)
            {
                return false;
            }
            else
            {
                // Compares byte by byte and stops at the first difference. The nine-byte buffer is
                // tested against the nine-element PJL_SEP, and the eight-byte buffer against the
                // eight-element PJL_ENTE.
                for (int i = 0; i < src.Length; i++)
                {
                    if (src[i] != dst[i])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //PJLコマンド((<ESC>%‐12345X @PJL ENTER LANGUAGE = の形式の部分のこと)をいわゆるPJL_Headと表す。 

        //Escape+%-12345X+ @PJL ENTER LANGUAGE のそれぞれのbyte型配列
        private static byte[] PJL_SEP = { 27, 37, 45, 49, 50, 51, 52, 53, 88 };
        /// <summary>
        /// PJL_AT_MARK is the single byte that triggers the eight-byte compare in FindPJLENTE.
        /// </summary>
        private static byte PJL_AT_MARK = 64;
        /// <summary>
        /// PJL_ENTE has eight elements, matching the eight-byte read that follows the marker byte.
        /// </summary>
        private static byte[] PJL_ENTE = { 80, 74, 76, 32, 69, 78, 84, 69 };
        /// <summary>
        /// PJL_LF is the byte that ends the header search in FindLF.
        /// </summary>
        private static byte PJL_LF = 10;
    }
}
