/*
 * Holds simplex and duplex account values as two separate strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        public string Simplex { get; set; }
        public string Duplex { get; set; }
    }
}
