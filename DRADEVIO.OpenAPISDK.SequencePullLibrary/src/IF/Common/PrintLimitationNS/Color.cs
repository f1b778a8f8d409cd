/*
 * Holds two text values; Clone returns a member-wise copy, which for these string fields shares
 * nothing changeable with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Color
    /// </summary>
    public class Color
    {
        public string Entry { get; set; }
        public string Limit { get; set; }

        public Color Clone()
        {
            return (Color)MemberwiseClone();
        }
    }
}
