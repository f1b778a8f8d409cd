/*
 * Defines the print file formats and two holders that pair a driver job ID with a stream.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Zero is not a named member, so default(PrintFileTypes) or a cast of 0 matches no format.
    /// NoOutput is -1.
    /// </summary>
    public enum PrintFileTypes
    {
        NoOutput = -1,
        PCL = 1,
        POSTSCRIPT = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5
    }

    /// <summary>
    /// PJL付き印刷データと機器印刷ID
    /// </summary>
    public class PrintData
    {
        public string DriverJobID { get; set; }
        public MemoryStream PrintStream { get; set; }
    }

    /// <summary>
    /// PJLヘッダと機器印刷ID
    /// </summary>
    public class PJLData
    {
        public string DriverJobID { get; set; }
        public Stream PJLStream { get; set; }
    }
}
