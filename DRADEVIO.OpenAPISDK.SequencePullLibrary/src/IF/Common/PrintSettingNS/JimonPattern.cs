/*
 * Pairs a JimonPatternValueList with a selection item, rather than the single Value string that
 * sibling settings use.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonPattern
    /// </summary>
    public class JimonPattern
    {
        public JimonPatternValueList JimonPatternValueList { get; set; }
        public JimonPatternSelectionItem JimonPatternSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; both nested objects are shared with the original.
        /// </summary>
        public JimonPattern Clone()
        {
            return (JimonPattern)MemberwiseClone();
        }
    }
}
