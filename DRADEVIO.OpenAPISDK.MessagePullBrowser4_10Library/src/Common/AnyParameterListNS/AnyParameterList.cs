/*
 * List of free-form string parameters whose ArraySize is derived from the array, giving "0" when
 * none are set.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.AnyParameterListNS
{
    public class AnyParameterList
    {
        public string ArraySize { get { return AnyParameter == null ? "0" : AnyParameter.Length.ToString(); } set { } }
        [XmlElement("AnyParameter")]
        public string[] AnyParameter { get; set; }
    }
}
