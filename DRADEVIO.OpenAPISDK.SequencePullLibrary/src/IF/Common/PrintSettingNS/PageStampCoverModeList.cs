/*
 * Holds PageStampCoverMode strings as repeated elements with a derived ArraySize. There is no Add
 * here, so callers assign the whole array.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampCoverModeList
    /// </summary>
    public class PageStampCoverModeList
    {
        public string ArraySize { get { return (PageStampCoverMode == null) ? "0" : PageStampCoverMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PageStampCoverMode")]
        public string[] PageStampCoverMode { get; set; }
    }
}
