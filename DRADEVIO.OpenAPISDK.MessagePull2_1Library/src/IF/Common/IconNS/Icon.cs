/*
 * Describes an icon by its number plus the same width, height, color tone and palette fields that
 * BitmapInfo carries, all as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.IconNS
{
    public class Icon
    {
        public string No { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }
    }
}
