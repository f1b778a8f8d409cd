/*
 * Models a list of shortcuts as an ArraySize string plus ShortCut items, which serialize as
 * repeated ShortCut elements with no wrapper. Each ShortCut has a ShortCutType string and seven
 * sub-block properties. Each sub-block is a small class holding one or two strings, or, for
 * OpenAPIApplication, one more nested Name. Copy and scan/fax variants are separate classes with
 * identical shapes, so they serialize under distinct element names.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ShortCutListNS
{
    public class ShortCutList
    {
        public string ArraySize { get; set; }
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut { get; set; }
    }

    public class AppButtonIcon
    {
        public string ShortCutIcon { get; set; }
    }

    public class CopyFunction
    {
        public string Type { get; set; }
    }

    public class CopyProgramMemory
    {
        public string No { get; set; }
        public string ShortCutIcon { get; set; }
    }

    public class Function
    {
        public string Type { get; set; }
    }

    public class OpenAPIApplication
    {
        public OpenAPIApplicationRegistration OpenAPIApplicationRegistration { get; set; }
    }

    public class OpenAPIApplicationRegistration
    {
        public string Name { get; set; }
    }

    public class ScanFaxFunction
    {
        public string Type { get; set; }
    }

    public class ScanFaxProgramMemory
    {
        public string No { get; set; }
        public string ShortCutIcon { get; set; }
    }

    /// <summary>
    /// Nothing here ties ShortCutType to which sub-blocks are set. Sub-blocks left null are omitted
    /// from the XML that XmlSerializer writes.
    /// </summary>
    public class ShortCut
    {
        public string ShortCutType { get; set; }
        public Function Function { get; set; }
        public CopyFunction CopyFunction { get; set; }
        public ScanFaxFunction ScanFaxFunction { get; set; }
        public CopyProgramMemory CopyProgramMemory { get; set; }
        public ScanFaxProgramMemory ScanFaxProgramMemory { get; set; }
        public OpenAPIApplication OpenAPIApplication { get; set; }
        public AppButtonIcon AppButtonIcon { get; set; }
    }
}
