/*
 * Keeps JimonOnMode strings as repeated elements, with ArraySize mirroring the array length or "0"
 * while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonOnModeList
    /// </summary>
    public class JimonOnModeList
    {
        public string ArraySize { get { return (JimonOnMode == null) ? "0" : JimonOnMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonOnMode")]
        public string[] JimonOnMode { get; set; }
    }
}
