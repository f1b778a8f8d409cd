/*
 * Holds a text value and a selection item; Clone copies member-wise, so the copy shares the same
 * selection item object with the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonEffect
    /// </summary>
    public class JimonEffect
    {
        public string Value { get; set; }
        public JimonEffectSelectionItem JimonEffectSelectionItem { get; set; }

        public JimonEffect Clone()
        {
            return (JimonEffect)MemberwiseClone();
        }
    }
}
