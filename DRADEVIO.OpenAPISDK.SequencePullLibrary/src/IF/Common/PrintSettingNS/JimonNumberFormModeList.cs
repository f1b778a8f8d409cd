/*
 * Keeps JimonNumberFormMode strings as repeated elements; ArraySize, declared after them, reads
 * "0" while the array is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonNumberFormModeList
    /// </summary>
    public class JimonNumberFormModeList
    {
        [System.Xml.Serialization.XmlElement("JimonNumberFormMode")]
        public string[] JimonNumberFormMode { get; set; }
        public string ArraySize { get { return (JimonNumberFormMode == null) ? "0" : JimonNumberFormMode.Length.ToString(); } set { } }
    }
}
