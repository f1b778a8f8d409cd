/*
 * Pairs a Value string with a JimonStyleSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonStyle
    /// </summary>
    public class JimonStyle
    {
        public string Value { get; set; }
        public JimonStyleSelectionItem JimonStyleSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the JimonStyleSelectionItem is shared with the original.
        /// </summary>
        public JimonStyle Clone()
        {
            return (JimonStyle)MemberwiseClone();
        }
    }
}
