/*
 * Wraps a JimonCompositionModeList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonCompositionSelectionItem
    /// </summary>
    public class JimonCompositionSelectionItem
    {
        public JimonCompositionModeList JimonCompositionModeList { get; set; }

        /// <summary>
        /// Makes a shallow copy; the clone points at the same JimonCompositionModeList, so an Add
        /// made through either one shows in both.
        /// </summary>
        public JimonCompositionSelectionItem Clone()
        {
            return (JimonCompositionSelectionItem)MemberwiseClone();
        }
    }
}
