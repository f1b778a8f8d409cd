/*
 * Describes a screen by ID, messages and type. Its LinkButtonList holds LinkButton items, which
 * are written as repeated elements directly inside the list next to ArraySize.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.ScreenNS
{
    public class Screen
    {
        public string ID { get; set; }
        public string Message { get; set; }
        public string ShortMessage { get; set; }
        public string Type { get; set; }
        public LinkButtonList LinkButtonList { get; set; }
    }

    public class LinkButtonList
    {
        public string ArraySize { get; set; }
        [XmlElement("LinkButton")]
        public Common.LinkButtonNS.LinkButton[] LinkButton { get; set; }
    }
}
