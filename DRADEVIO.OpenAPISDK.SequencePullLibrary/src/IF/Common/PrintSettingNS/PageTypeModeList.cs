/*
 * Holds PageTypeMode strings as repeated elements. ArraySize is derived from the array and
 * discards any value that is set or deserialized.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageTypeModeList
    /// </summary>
    public class PageTypeModeList
    {
        public string ArraySize { get { return (PageTypeMode == null) ? "0" : PageTypeMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PageTypeMode")]
        public string[] PageTypeMode { get; set; }
    }
}
