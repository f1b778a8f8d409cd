/*
 * Shared list of charge entries. Each entry is a flat row of code, media, color type, print side,
 * document count and charge, and every field is a string except MediaInfo. Items serialize as
 * sibling DocumentCharge elements, and ArraySize is set separately.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.DocumentChargeListNS
{
    public class DocumentChargeList
    {
        public string ArraySize { get; set; }
        [XmlElement("DocumentCharge")]
        public DocumentCharge[] DocumentCharge { get; set; }
    }

    public class DocumentCharge
    {
        public string Code { get; set; }
        public Common.MediaInfoNS.MediaInfo MediaInfo { get; set; }
        public string ColorType { get; set; }
        public string PrintSide { get; set; }
        public string DocumentCount { get; set; }
        public string Charge { get; set; }
    }
}
