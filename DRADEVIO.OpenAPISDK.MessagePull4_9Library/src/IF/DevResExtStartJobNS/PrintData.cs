/*
 * Defines the print file formats and two holders that pair a driver job ID with a stream, one for
 * print data and one for PJL.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データの種類
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// NoOutput is -1 and the formats run from 1 to 7, so an unset value, 0, matches no member.
        /// </summary>
        NoOutput = -1,
        PCL = 1,
        PS = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5,
        JPEG = 6,
        XPS = 7
    }

    /// <summary>
    /// PJL付き印刷データと機器印刷ID
    /// </summary>
    public class PrintData
    {
        public string DriverJobID { get; set; }
        /// <summary>
        /// Typed as MemoryStream, while PJLStream accepts any Stream; neither holder disposes its
        /// stream.
        /// </summary>
        public MemoryStream PrintStream { get; set; }
    }

    /// <summary>
    /// PJLと機器印刷ID
    /// </summary>
    public class PJLData
    {
        public string DriverJobID { get; set; }
        public Stream PJLStream { get; set; }
    }
}
