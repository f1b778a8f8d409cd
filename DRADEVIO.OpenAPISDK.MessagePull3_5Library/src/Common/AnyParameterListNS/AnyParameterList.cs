/*
 * Carries free-form parameter strings, each written as a repeated AnyParameter element beside a
 * text ArraySize that is set independently of the array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.AnyParameterListNS
{
    public class AnyParameterList
    {
        public string ArraySize { get; set; }
        [XmlElement("AnyParameter")]
        public string[] AnyParameter { get; set; }
    }
}
