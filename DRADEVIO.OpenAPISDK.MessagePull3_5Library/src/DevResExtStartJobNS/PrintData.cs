/*
 * Holds the print data type enumeration and two carriers that pair a driver job ID with a stream.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データの種類（PJLの ENTER LANGUAGE）
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// No member has the value 0, so an unassigned field of this type holds 0, which matches
        /// none of the names; NoOutput is -1.
        /// </summary>
        NoOutput = -1,
        PCLPrintData = 1,
        PSPrintData = 2,
        PCLXLPrintData = 3,
        PDFPrintData = 4,
        TIFFPrintData = 5,
        JPEGPrintData = 6,
        XPSPrintData = 7
    }

    /// <summary>
    /// PJL付き印刷データと機器印刷ID
    /// </summary>
    public class PrintData
    {
        public string DriverJobID { get; set; }
        /// <summary>
        /// PrintData requires a MemoryStream, while PJLData accepts any Stream. Neither class
        /// implements IDisposable, so the code that sets a stream owns its disposal.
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
