/*
 * Wraps the JimonPatternModeList held by a JimonPattern.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonPatternSelectionItem
    /// </summary>
    public class JimonPatternSelectionItem
    {
        public JimonPatternModeList JimonPatternModeList { get; set; }
    }
}
