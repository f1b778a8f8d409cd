/*
 * Holds separate Simplex and Duplex values as strings with no parsing.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        public string Simplex { get; set; }
        public string Duplex { get; set; }
    }
}
