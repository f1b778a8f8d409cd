/*
 * Declares a document account list whose DocumentAccount entries are written as repeated elements,
 * each with an ID, a media info list and per-colour accounts. ArraySize is kept separately from
 * the array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.DocumentAccountListNS
{
    public class DocumentAccountList
    {
        public string ArraySize { get; set; }
        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount { get; set; }
    }

    public class DocumentAccount
    {
        public string ID { get; set; }
        public Common.MediaInfoListNS.MediaInfoList MediaInfoList { get; set; }
        public Common.ColorTypeAccountNS.ColorTypeAccount ColorTypeAccount { get; set; }
    }
}
