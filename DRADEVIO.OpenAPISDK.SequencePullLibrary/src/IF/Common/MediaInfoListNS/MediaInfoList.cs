/*
 * Wraps a MediaInfo array so that each item serializes as a MediaInfo element. ArraySize comes
 * from the array and ignores anything assigned to it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// MediaInfoList
    /// </summary>
    public class MediaInfoList
    {
        public string ArraySize { get { return (MediaInfo == null) ? "0" : MediaInfo.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("MediaInfo")]
        public IF.Common.MediaInfoNS.MediaInfo[] MediaInfo { get; set; }
    }
}
