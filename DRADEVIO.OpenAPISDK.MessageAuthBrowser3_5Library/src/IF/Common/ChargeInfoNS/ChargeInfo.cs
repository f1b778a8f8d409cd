/*
 * Holds a Count and a Charge, both kept as unparsed strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ChargeInfoNS
{
    public class ChargeInfo
    {
        public string Count { get; set; }
        public string Charge { get; set; }
    }
}
