/*
 * A total charge and an overflow value, both kept as unparsed strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.SpecialUserChargeNS
{
    public class SpecialUserCharge
    {
        public string TotalCharge { get; set; }
        public string OverFlow { get; set; }
    }
}
