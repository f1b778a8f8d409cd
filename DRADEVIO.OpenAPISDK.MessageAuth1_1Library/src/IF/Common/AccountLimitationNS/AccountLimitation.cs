/*
 * Account limitation element holding an Entry value and an AccountLimit value.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        public string Entry { get; set; }
        public string AccountLimit { get; set; }
    }
}
