/*
 * Holds simplex and duplex print account values as unparsed strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        public string Simplex { get; set; }
        public string Duplex { get; set; }
    }
}
