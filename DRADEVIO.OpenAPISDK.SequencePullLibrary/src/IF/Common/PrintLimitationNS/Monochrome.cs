/*
 * Holds Entry and Limit as text; Clone's member-wise copy is independent, since both fields are
 * immutable strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintLimitationNS
{
    /// <summary>
    /// Monochrome
    /// </summary>
    public class Monochrome
    {
        public string Entry { get; set; }
        public string Limit { get; set; }

        public Monochrome Clone()
        {
            return (Monochrome)MemberwiseClone();
        }
    }
}
