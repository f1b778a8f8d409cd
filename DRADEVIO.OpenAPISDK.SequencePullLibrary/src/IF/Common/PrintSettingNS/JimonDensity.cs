/*
 * Pairs a density Value string with a JimonDensitySelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDensity
    /// </summary>
    public class JimonDensity
    {
        public string Value { get; set; }
        public JimonDensitySelectionItem JimonDensitySelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the selection item is shared with the original.
        /// </summary>
        public JimonDensity Clone()
        {
            return (JimonDensity)MemberwiseClone();
        }
    }
}
