/*
 * Pairs a current contrast Value with its JimonContrastSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonContrast
    /// </summary>
    public class JimonContrast
    {
        public string Value { get; set; }
        public JimonContrastSelectionItem JimonContrastSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the JimonContrastSelectionItem is shared rather than duplicated.
        /// </summary>
        public JimonContrast Clone()
        {
            return (JimonContrast)MemberwiseClone();
        }
    }
}
