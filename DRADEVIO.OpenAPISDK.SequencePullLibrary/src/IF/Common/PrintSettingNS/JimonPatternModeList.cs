/*
 * Keeps JimonPatternMode strings as repeated elements, with ArraySize computed from the array and
 * "0" while it is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonPatternModeList
    /// </summary>
    public class JimonPatternModeList
    {
        public string ArraySize { get { return (JimonPatternMode == null) ? "0" : JimonPatternMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonPatternMode")]
        public string[] JimonPatternMode { get; set; }
    }
}
