/*
 * Holds an account limitation as two strings, Entry and AccountLimit, without parsing either.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.AccountLimitationNS
{
    public class AccountLimitation
    {
        public string Entry { get; set; }
        public string AccountLimit { get; set; }
    }
}
