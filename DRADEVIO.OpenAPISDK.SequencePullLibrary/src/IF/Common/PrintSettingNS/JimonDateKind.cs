/*
 * Pairs a Value string with a JimonDateKindSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDateKind
    /// </summary>
    public class JimonDateKind
    {
        public string Value { get; set; }
        public JimonDateKindSelectionItem JimonDateKindSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the selection item object is shared with the original.
        /// </summary>
        public JimonDateKind Clone()
        {
            return (JimonDateKind)MemberwiseClone();
        }
    }
}
