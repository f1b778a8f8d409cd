/*
 * Defines print file format codes and two plain holders that each pair a driver job ID with a
 * stream.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS
{
    public enum PrintFileTypes
    {
        /// <summary>
        /// noOutput is -1 and numbering starts at 1, so the default enum value 0 matches no named
        /// member.
        /// </summary>
        noOutput = -1,
        pcl = 1,
        ps = 2,
        pclxl = 3,
        pdf = 4,
        tiff = 5,
        jpeg = 6,
        xps = 7
    }

    /// <summary>
    /// PJL付き印刷データと機器印刷ID
    /// </summary>
    public class PrintData
    {
        public string DriverJobID { get; set; }
        /// <summary>
        /// PrintStream must be a MemoryStream, while PJLStream accepts any Stream; neither holder
        /// disposes its stream.
        /// </summary>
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
