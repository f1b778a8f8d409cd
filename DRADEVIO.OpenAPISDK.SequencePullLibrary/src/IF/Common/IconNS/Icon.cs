/*
 * Describes an icon by number, width, height, color tone and palette number, all stored as
 * strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.IconNS
{
    /// <summary>
    /// Icon
    /// </summary>
    public class Icon
    {
        public string No { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string ColorTone { get; set; }
        public string PaletteNo { get; set; }
    }
}
