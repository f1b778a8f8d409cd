/*
 * A list of ID and Account pairs. The items serialize as repeated SpecialAddressAccount elements
 * with no wrapper, and ArraySize is set separately from the array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccountList
    {
        public string ArraySize { get; set; }
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount { get; set; }
    }

    public class SpecialAddressAccount
    {
        public string ID { get; set; }
        public string Account { get; set; }
    }
}
