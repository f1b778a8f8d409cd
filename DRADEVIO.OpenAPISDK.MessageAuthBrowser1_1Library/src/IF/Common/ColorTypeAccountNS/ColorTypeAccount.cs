/*
 * Gives each of four colour modes (full colour, black, mono colour and no image) its own
 * PrintSideAccount of the same shared type.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ColorTypeAccountNS
{
    public class ColorTypeAccount
    {
        public Common.PrintSideAccountNS.PrintSideAccount FullColor { get; set; }
        public Common.PrintSideAccountNS.PrintSideAccount Black { get; set; }
        public Common.PrintSideAccountNS.PrintSideAccount MonoColor { get; set; }
        public Common.PrintSideAccountNS.PrintSideAccount NoImage { get; set; }
    }
}
