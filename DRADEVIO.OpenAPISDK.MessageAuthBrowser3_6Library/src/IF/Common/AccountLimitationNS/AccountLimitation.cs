/*
 * Pairs an entry with its account limit, both kept as raw strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        public string Entry { get; set; }
        public string AccountLimit { get; set; }
    }
}
