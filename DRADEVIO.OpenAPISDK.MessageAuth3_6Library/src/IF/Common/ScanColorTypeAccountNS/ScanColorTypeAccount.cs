/*
 * Holds one ScanTypeAccount per color mode, so full color, black and gray scale each carry their
 * own pull, push and network fax values.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ScanColorTypeAccountNS
{
    public class ScanColorTypeAccount
    {
        public Common.ScanTypeAccountNS.ScanTypeAccount FullColor { get; set; }
        public Common.ScanTypeAccountNS.ScanTypeAccount Black { get; set; }
        public Common.ScanTypeAccountNS.ScanTypeAccount GrayScale { get; set; }
    }
}
