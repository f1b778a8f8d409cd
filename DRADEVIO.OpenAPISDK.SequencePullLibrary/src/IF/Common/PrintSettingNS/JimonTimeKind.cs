/*
 * Pairs a Value string with a JimonTimeKindSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonTimeKind
    /// </summary>
    public class JimonTimeKind
    {
        public string Value { get; set; }
        public JimonTimeKindSelectionItem JimonTimeKindSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the selection item is shared with the original.
        /// </summary>
        public JimonTimeKind Clone()
        {
            return (JimonTimeKind)MemberwiseClone();
        }
    }
}
