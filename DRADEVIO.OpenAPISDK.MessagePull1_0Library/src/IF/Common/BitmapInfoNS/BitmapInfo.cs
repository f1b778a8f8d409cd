/*
 * Bitmap width, height, color tone and palette number, all kept as unparsed strings for XML.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.BitmapInfoNS
{
    public class BitmapInfo
    {
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }
    }
}
