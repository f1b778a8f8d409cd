/*
 * Pairs a limit entry with its limit value, both as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.LimitationNS
{
    public class Limitation
    {
        public string Entry { get; set; }
        public string Limit { get; set; }
    }
}
