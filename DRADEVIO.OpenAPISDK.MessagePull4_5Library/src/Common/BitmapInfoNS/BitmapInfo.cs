/*
 * Describes a bitmap's width, height, color tone and palette number, all kept as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.BitmapInfoNS
{
    public class BitmapInfo
    {
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }
    }
}
