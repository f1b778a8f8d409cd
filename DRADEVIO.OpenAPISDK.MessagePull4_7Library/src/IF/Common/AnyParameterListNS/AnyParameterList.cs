/*
 * Holds free-form parameter strings, written as repeated AnyParameter elements beside a separate
 * ArraySize string.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.AnyParameterListNS
{
    public class AnyParameterList
    {
        public string ArraySize { get; set; }
        [XmlElement("AnyParameter")]
        public string[] AnyParameter { get; set; }
    }
}
