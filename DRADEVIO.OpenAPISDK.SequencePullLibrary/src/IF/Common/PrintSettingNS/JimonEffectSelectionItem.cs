/*
 * Wraps a JimonEffectModeList for use as a selection item.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonEffectSelectionItem
    /// </summary>
    public class JimonEffectSelectionItem
    {
        public JimonEffectModeList JimonEffectModeList { get; set; }
    }
}
