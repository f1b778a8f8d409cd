/*
 * Pair of an entry string and its limit string.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.LimitationNS
{
    public class Limitation
    {
        public string Entry { get; set; }
        public string Limit { get; set; }
    }
}
