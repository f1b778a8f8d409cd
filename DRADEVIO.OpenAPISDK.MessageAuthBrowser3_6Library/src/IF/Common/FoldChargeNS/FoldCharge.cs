/*
 * Charge info for booklet folds and for other folds.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.FoldChargeNS
{
    public class FoldCharge
    {
        public Common.ChargeInfoNS.ChargeInfo Booklet { get; set; }
        public Common.ChargeInfoNS.ChargeInfo Other { get; set; }
    }
}
