/*
 * Pairs a Value string with a JimonOnSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonOn
    /// </summary>
    public class JimonOn
    {
        public string Value { get; set; }
        public JimonOnSelectionItem JimonOnSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the selection item is shared with the original.
        /// </summary>
        public JimonOn Clone()
        {
            return (JimonOn)MemberwiseClone();
        }
    }
}
