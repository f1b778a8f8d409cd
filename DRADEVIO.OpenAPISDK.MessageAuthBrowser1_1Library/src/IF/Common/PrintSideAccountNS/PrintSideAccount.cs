/*
 * Holds simplex and duplex values as two unparsed strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        public string Simplex { get; set; }
        public string Duplex { get; set; }
    }
}
