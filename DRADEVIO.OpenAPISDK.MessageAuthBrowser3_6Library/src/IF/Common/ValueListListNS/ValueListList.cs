/*
 * Shapes nested value lists for XML: an outer list of ValueList entries, each with an ID, a size
 * string and string values. XmlSerializer writes each entry and each value as repeated elements
 * directly inside their parent, with no wrapping element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ValueListListNS
{
    public class ValueListList
    {
        public string ArraySize { get; set; }
        [XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }
    }

    public class ValueList
    {
        public string ID { get; set; }
        public string ArraySize { get; set; }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }
}
