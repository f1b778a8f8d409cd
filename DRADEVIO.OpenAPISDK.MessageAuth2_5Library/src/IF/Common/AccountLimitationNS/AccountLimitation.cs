/*
 * Pairs an Entry string with an AccountLimit string; neither is parsed here.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        public string Entry { get; set; }
        public string AccountLimit { get; set; }
    }
}
