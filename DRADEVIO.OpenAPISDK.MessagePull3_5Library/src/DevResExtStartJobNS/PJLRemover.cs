using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データ自身のPJL（UEL から "@PJL ENTE…" の行末まで）の長さを求める
    /// </summary>
    internal static class PJLRemover
    {
        private static readonly byte[] PJL_SEP = { 27, 37, 45, 49, 50, 51, 52, 53, 88 };    // ESC%-12345X
        private static readonly byte[] PJL_ENTE = { 80, 74, 76, 32, 69, 78, 84, 69 };       // "PJL ENTE" after '@'

        /// <summary>
        /// The length of the file's own PJL up to and including the LF after "@PJL ENTER
        /// LANGUAGE"; 0 when the file does not start with UEL or has no such line.
        /// </summary>
        public static long RemovePJL(Stream fileStream)
        {
            fileStream.Position = 0;
            if (!Read(fileStream, PJL_SEP))
            {
                return 0;
            }
            int b;
            while ((b = fileStream.ReadByte()) >= 0)
            {
                if (b == '@' && Read(fileStream, PJL_ENTE))
                {
                    while ((b = fileStream.ReadByte()) >= 0)
                    {
                        if (b == '\n')
                        {
                            return fileStream.Position;
                        }
                    }
                    return 0;
                }
            }
            return 0;
        }

        private static bool Read(Stream fileStream, byte[] expected)
        {
            long start = fileStream.Position;
            byte[] buffer = new byte[expected.Length];
            if (fileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
            {
                return false;
            }
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] != expected[i])
                {
                    fileStream.Position = start;
                    return false;
                }
            }
            return true;
        }
    }
}
