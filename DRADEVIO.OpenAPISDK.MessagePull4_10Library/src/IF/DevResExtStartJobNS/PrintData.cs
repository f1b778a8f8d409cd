/*
 * Lists the print data formats, decides which are accepted and which language name goes on a PJL
 * ENTER LANGUAGE line, and pairs a driver job ID with a print or PJL stream.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データの種類
    /// </summary>
    public enum PrintFileTypes
    {
        NoOutput = -1,
        NONE = 0,
        PCL = 1,
        POSTSCRIPT = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5,
        JPEG = 6,
        XPS = 7
    }

    abstract partial class PrintObjectSender
    {
        /// <summary>
        /// 印刷データの種類として受け付けるか
        /// </summary>
        public static bool IsPrintFileType(PrintFileTypes fileType)
        {
            // Only NONE is refused; NoOutput and values outside the enum, such as
            // (PrintFileTypes)99, pass.
            return fileType != PrintFileTypes.NONE;
        }

        /// <summary>
        /// PJL ENTER LANGUAGE に書く印刷形式。書かないときは null
        /// </summary>
        protected static string GetLanguage(PrintFileTypes fileType)
        {
            // Other values yield their enum member name, so PCLXL gives "PCLXL" and PDF gives
            // "PDF"; renaming a member changes the text written into the PJL.
            return (fileType == PrintFileTypes.NoOutput || fileType == PrintFileTypes.XPS) ? null : fileType.ToString();
        }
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
    /// PJLと機器印刷ID
    /// </summary>
    public class PJLData
    {
        public string DriverJobID { get; set; }
        public Stream PJLStream { get; set; }
    }
}
