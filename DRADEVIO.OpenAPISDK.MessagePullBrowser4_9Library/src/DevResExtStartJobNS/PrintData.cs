/*
 * An output format enum and two holders that pair a driver job ID with a stream, one for the full
 * print data and one for the PJL sent ahead of it.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 出力ファイル形式
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// Because default(PrintFileTypes) is 0, an unset value reads as Undefine, not as NoOutput
        /// or any real format.
        /// </summary>
        NoOutput = -1,
        Undefine = 0,
        PCL = 1,
        PostScript = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5,
        JPEG = 6,
        XPS = 7,
    }

    /// <summary>
    /// 印刷データ（PJL・ファイル・UEL）とドライバジョブID
    /// </summary>
    public class PrintData
    {
        public string DriverJobID { get; set; }
        public MemoryStream PrintStream { get; set; }
    }

    /// <summary>
    /// 印刷データの前に送るPJLとドライバジョブID
    /// </summary>
    public class PJLData
    {
        public string DriverJobID { get; set; }
        public Stream PJLStream { get; set; }
    }
}
