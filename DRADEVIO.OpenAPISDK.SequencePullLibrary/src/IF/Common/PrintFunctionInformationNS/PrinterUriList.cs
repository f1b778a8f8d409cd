/*
 * Holds PrinterUri entries, written as repeated PrinterUri elements; ArraySize always mirrors the
 * array length and reads "0" while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// PrinterUriList
    /// </summary>
    public class PrinterUriList
    {
        public string ArraySize { get { return (PrinterUri == null) ? "0" : PrinterUri.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get; set; }
    }
}
