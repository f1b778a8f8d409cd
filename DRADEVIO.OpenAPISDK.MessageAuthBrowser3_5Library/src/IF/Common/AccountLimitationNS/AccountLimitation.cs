/*
 * Holds an Entry string and an AccountLimit string, both kept as unparsed text.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        public string Entry { get; set; }
        public string AccountLimit { get; set; }
    }
}
