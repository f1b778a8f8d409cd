/*
 * Holds OutTrayMode strings written as repeated OutTrayMode elements. ArraySize reports their
 * count as a string, reads "0" when the array is null, and ignores writes.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// OutTrayModeList
    /// </summary>
    public class OutTrayModeList
    {
        public string ArraySize { get { return (OutTrayMode == null) ? "0" : OutTrayMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("OutTrayMode")]
        public string[] OutTrayMode { get; set; }
    }
}
