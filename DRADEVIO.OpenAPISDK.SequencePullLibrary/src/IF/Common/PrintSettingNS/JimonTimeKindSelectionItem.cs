/*
 * Wraps the JimonTimeKindModeList held by a JimonTimeKind.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonTimeKindSelectionItem
    /// </summary>
    public class JimonTimeKindSelectionItem
    {
        public JimonTimeKindModeList JimonTimeKindModeList { get; set; }
    }
}
