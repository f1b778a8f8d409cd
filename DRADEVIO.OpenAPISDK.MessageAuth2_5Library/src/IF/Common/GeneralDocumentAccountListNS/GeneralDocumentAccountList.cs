/*
 * List of general document accounts, each an ID with its color-type accounts; unlike
 * DocumentAccount, it has no media list.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.GeneralDocumentAccountListNS
{
    public class GeneralDocumentAccountList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Written flat as repeated GeneralDocumentAccount elements.
        /// </summary>
        [XmlElement("GeneralDocumentAccount")]
        public GeneralDocumentAccount[] GeneralDocumentAccount { get; set; }
    }

    public class GeneralDocumentAccount
    {
        public string ID { get; set; }
        public Common.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount { get; set; }
    }
}
