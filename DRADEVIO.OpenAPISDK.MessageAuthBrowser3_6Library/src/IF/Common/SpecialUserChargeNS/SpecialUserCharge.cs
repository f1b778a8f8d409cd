/*
 * A total charge and an overflow value, both kept as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.SpecialUserChargeNS
{
    public class SpecialUserCharge
    {
        public string TotalCharge { get; set; }
        public string OverFlow { get; set; }
    }
}
