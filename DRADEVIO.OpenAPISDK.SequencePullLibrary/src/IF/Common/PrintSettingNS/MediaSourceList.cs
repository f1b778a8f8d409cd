/*
 * Wraps the MediaSource strings as repeated MediaSource XML elements. ArraySize is recomputed from
 * the array, reads "0" when it is null, and discards assigned values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// MediaSourceList
    /// </summary>
    public class MediaSourceList
    {
        public string ArraySize { get { return (MediaSource == null) ? "0" : MediaSource.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("MediaSource")]
        public string[] MediaSource { get; set; }
    }
}
