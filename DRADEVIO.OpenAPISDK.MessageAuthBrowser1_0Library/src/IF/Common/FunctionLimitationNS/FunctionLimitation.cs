/*
 * Models function limitation settings with one string per function, such as print, scan, copy, fax
 * or box. It also holds an OutputLimitation carried as XML attributes and a reference level.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.FunctionLimitationNS
{
    public class FunctionLimitation
    {
        public string Print { get; set; }
        public string PrintSend { get; set; }
        public string Scan { get; set; }
        public string Copy { get; set; }
        public string Fax { get; set; }
        public string Box { get; set; }
        public string ScanToUsb { get; set; }
        public string AddressManualInput { get; set; }
        public string WebBrowser { get; set; }
        public string MobileReception { get; set; }
        public string UsbMemoryReading { get; set; }
        public OutputLimitation OutputLimitation { get; set; }
        public ReferenceLevel ReferenceLevel { get; set; }
    }

    public class OutputLimitation
    {
        /// <summary>
        /// ColorPrint, MonochromePrint and ColorSend are attributes on the OutputLimitation
        /// element, not child elements. A null value leaves its attribute out, and the explicit
        /// names keep the XML unchanged if the properties are renamed.
        /// </summary>
        [XmlAttribute("ColorPrint")]
        public string ColorPrint { get; set; }
        [XmlAttribute("MonochromePrint")]
        public string MonochromePrint { get; set; }
        [XmlAttribute("ColorSend")]
        public string ColorSend { get; set; }
    }

    public class ReferenceLevel
    {
        public string Level { get; set; }
    }
}
