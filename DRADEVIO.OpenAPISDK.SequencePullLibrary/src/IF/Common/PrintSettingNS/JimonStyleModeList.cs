/*
 * Keeps JimonStyleMode strings as repeated elements, with ArraySize mirroring the array length or
 * "0" while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonStyleModeList
    /// </summary>
    public class JimonStyleModeList
    {
        public string ArraySize { get { return (JimonStyleMode == null) ? "0" : JimonStyleMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonStyleMode")]
        public string[] JimonStyleMode { get; set; }
    }
}
