/*
 * Count-plus-items list of MediaInfo entries; each entry is written as a MediaInfo element
 * directly next to ArraySize.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.MediaInfoListNS
{
    public class MediaInfoList
    {
        public string ArraySize { get; set; }
        [XmlElement("MediaInfo")]
        public Common.MediaInfoNS.MediaInfo[] MediaInfo { get; set; }
    }
}
