/*
 * A count and a charge, both kept as strings rather than numbers.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ChargeInfoNS
{
    public class ChargeInfo
    {
        public string Count { get; set; }
        public string Charge { get; set; }
    }
}
