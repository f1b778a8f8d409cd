/*
 * A list of ValueList entries, each tagged by an ID string and holding repeated Value strings.
 * Both levels carry an ArraySize that is kept apart from the array length.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ValueListListNS
{
    public class ValueList
    {
        public string ID { get; set; }
        public string ArraySize { get; set; }
        /// <summary>
        /// Entries appear as repeated &lt;Value&gt; children of &lt;ValueList&gt;.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }

    public class ValueListList
    {
        public string ArraySize { get; set; }
        [XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }
    }
}
