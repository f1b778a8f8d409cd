/*
 * Wraps the JimonContrastModeList for a JimonContrast.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonContrastSelectionItem
    /// </summary>
    public class JimonContrastSelectionItem
    {
        public JimonContrastModeList JimonContrastModeList { get; set; }
    }
}
