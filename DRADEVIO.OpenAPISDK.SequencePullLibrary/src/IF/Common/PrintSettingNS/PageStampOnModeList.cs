/*
 * Holds PageStampOnMode strings as repeated PageStampOnMode elements. ArraySize counts them as
 * text, so two modes serialize as "2" and a null array as "0".
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// PageStampOnModeList
    /// </summary>
    public class PageStampOnModeList
    {
        public string ArraySize { get { return (PageStampOnMode == null) ? "0" : PageStampOnMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("PageStampOnMode")]
        public string[] PageStampOnMode { get; set; }
    }
}
