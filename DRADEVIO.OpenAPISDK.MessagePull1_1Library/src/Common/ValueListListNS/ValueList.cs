/*
 * Pairs an ID with a string array serialised as repeated Value elements. ArraySize gives the
 * array's length as a string, and "0" when the array is null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ValueListListNS
{
    public class ValueList
    {
        public string ID { get; set; }
        public string ArraySize { get { return (Value == null) ? "0" : Value.Length.ToString(); } set { } }
        [XmlElement("Value")]
        public string[] Value { get; set; }
    }
}
