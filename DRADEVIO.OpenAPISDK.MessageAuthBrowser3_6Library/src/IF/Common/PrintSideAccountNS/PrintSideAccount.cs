/*
 * Simplex and duplex account values, as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        public string Simplex { get; set; }
        public string Duplex { get; set; }
    }
}
