/*
 * Keeps JimonEffectMode strings as repeated elements with a derived count; it has no Add method,
 * so callers set the array directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonEffectModeList
    /// </summary>
    public class JimonEffectModeList
    {
        public string ArraySize { get { return (JimonEffectMode == null) ? "0" : JimonEffectMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonEffectMode")]
        public string[] JimonEffectMode { get; set; }
    }
}
