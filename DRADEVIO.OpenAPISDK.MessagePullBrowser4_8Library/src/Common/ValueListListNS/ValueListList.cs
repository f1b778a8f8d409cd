/*
 * Models a list of ID-tagged string lists for XML, where each level reports its own item count.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ValueListListNS
{
    public class ValueListList
    {
        /// <summary>
        /// The getter derives the count from the array: "0" when it is null, "3" for three lists.
        /// The empty setter exists because XmlSerializer skips read-only properties, so this keeps
        /// the count in the output and drops any count read from input.
        /// </summary>
        public string ArraySize { get { return ValueList == null ? "0" : ValueList.Length.ToString(); } set { } }
        /// <summary>
        /// Each list is written as a repeated ValueList element directly inside ValueListList, with
        /// no wrapping element.
        /// </summary>
        [XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }
    }

    public class ValueList
    {
        public string ID { get; set; }
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }
}
