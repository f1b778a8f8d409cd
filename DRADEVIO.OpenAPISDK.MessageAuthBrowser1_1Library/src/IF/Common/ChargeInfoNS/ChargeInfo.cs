/*
 * Count and charge pair, both kept as text, as they appear in the XML.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ChargeInfoNS
{
    public class ChargeInfo
    {
        public string Count { get; set; }
        public string Charge { get; set; }
    }
}
