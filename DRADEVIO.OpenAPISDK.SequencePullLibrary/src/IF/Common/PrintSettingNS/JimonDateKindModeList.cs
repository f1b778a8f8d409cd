/*
 * Keeps JimonDateKindMode strings as repeated elements with a derived count; unlike some sibling
 * lists it has no Add method, so callers set the array directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDateKindModeList
    /// </summary>
    public class JimonDateKindModeList
    {
        public string ArraySize { get { return (JimonDateKindMode == null) ? "0" : JimonDateKindMode.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("JimonDateKindMode")]
        public string[] JimonDateKindMode { get; set; }
    }
}
