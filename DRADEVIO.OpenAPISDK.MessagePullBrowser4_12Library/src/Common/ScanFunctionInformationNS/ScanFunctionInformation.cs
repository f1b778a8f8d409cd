/*
 * A device's scan options: file types, color modes, resolutions and transfer protocols. Each
 * option is a list class of strings with the same shape: an ArraySize computed from its array, and
 * entries written as repeated child elements named after the item. No values are validated; the
 * strings pass through as the device sends them.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.ScanFunctionInformationNS
{
    public class ScanFunctionInformation
    {
        public FileTypeList FileTypeList { get; set; }
        public ColorModeList ColorModeList { get; set; }
        public ResolutionList ResolutionList { get; set; }
        public TransferProtocolList TransferProtocolList { get; set; }
    }

    public class ColorModeList
    {
        /// <summary>
        /// In effect read-only: it is "0" for a null array, otherwise the length. Assignments,
        /// including the value read during deserialization, are ignored.
        /// </summary>
        public string ArraySize { get { return ColorMode == null ? "0" : ColorMode.Length.ToString(); } set { } }
        [XmlElement("ColorMode")]
        public string[] ColorMode { get; set; }
    }

    public class FileTypeList
    {
        public string ArraySize { get { return FileType == null ? "0" : FileType.Length.ToString(); } set { } }
        [XmlElement("FileType")]
        public string[] FileType { get; set; }
    }

    public class ResolutionList
    {
        /// <summary>
        /// For example, Resolution { "200", "300", "600" } gives ArraySize "3", and an empty array
        /// gives "0", the same as null.
        /// </summary>
        public string ArraySize { get { return Resolution == null ? "0" : Resolution.Length.ToString(); } set { } }
        [XmlElement("Resolution")]
        public string[] Resolution { get; set; }
    }

    public class TransferProtocolList
    {
        public string ArraySize { get { return TransferProtocol == null ? "0" : TransferProtocol.Length.ToString(); } set { } }
        [XmlElement("TransferProtocol")]
        public string[] TransferProtocol { get; set; }
    }
}
