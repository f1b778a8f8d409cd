/*
 * Wraps the JimonDateKindModeList held by a JimonDateKind.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDateKindSelectionItem
    /// </summary>
    public class JimonDateKindSelectionItem
    {
        public JimonDateKindModeList JimonDateKindModeList { get; set; }
    }
}
