/*
 * A counted list of MediaInfo entries, where [XmlElement] writes each entry as its own repeated
 * MediaInfo element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.MediaInfoListNS
{
    public class MediaInfoList
    {
        public string ArraySize { get; set; }
        [XmlElement("MediaInfo")]
        public Common.MediaInfoNS.MediaInfo[] MediaInfo { get; set; }
    }
}
