/*
 * Holds separate ChargeInfo values for one-point and multi-point stapling.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.StapleChargeNS
{
    public class StapleCharge
    {
        public Common.ChargeInfoNS.ChargeInfo OnePoint { get; set; }
        public Common.ChargeInfoNS.ChargeInfo MultiPoint { get; set; }
    }
}
