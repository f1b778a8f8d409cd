/*
 * Holds a bitmap's width, height, color tone and palette number, each stored as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.BitmapInfoNS
{
    /// <summary>
    /// BitmapInfo
    /// </summary>
    public class BitmapInfo
    {
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }

        /// <summary>
        /// Makes a shallow copy with MemberwiseClone; every member is a string, so nothing mutable
        /// is shared.
        /// </summary>
        public BitmapInfo Clone()
        {
            return (BitmapInfo)MemberwiseClone();
        }
    }
}
