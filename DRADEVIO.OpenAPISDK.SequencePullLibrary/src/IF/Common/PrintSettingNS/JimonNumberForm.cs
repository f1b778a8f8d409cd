/*
 * Pairs a Value string with a JimonNumberFormSelectionItem.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonNumberForm
    /// </summary>
    public class JimonNumberForm
    {
        public string Value { get; set; }
        public JimonNumberFormSelectionItem JimonNumberFormSelectionItem { get; set; }

        /// <summary>
        /// Makes a shallow copy; the JimonNumberFormSelectionItem is shared with the original.
        /// </summary>
        public JimonNumberForm Clone()
        {
            return (JimonNumberForm)MemberwiseClone();
        }
    }
}
