/*
 * Pairs an Entry string with a Limit string; Clone fully separates the copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintLimitationNS
{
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
