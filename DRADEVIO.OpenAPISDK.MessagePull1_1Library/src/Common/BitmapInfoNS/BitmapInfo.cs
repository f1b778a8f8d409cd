/*
 * Holds bitmap width, height, color tone and palette number as strings. Its shallow Clone yields
 * an independent copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.BitmapInfoNS
{
    public class BitmapInfo
    {
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }

        public BitmapInfo Clone()
        {
            return (BitmapInfo)MemberwiseClone();
        }
    }
}
