/*
 * Total charge and overflow values, both kept as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.SpecialUserChargeNS
{
    public class SpecialUserCharge
    {
        public string TotalCharge { get; set; }
        public string OverFlow { get; set; }
    }
}
