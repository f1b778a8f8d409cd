/*
 * Wraps the JimonOnModeList held by a JimonOn.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonOnSelectionItem
    /// </summary>
    public class JimonOnSelectionItem
    {
        public JimonOnModeList JimonOnModeList { get; set; }
    }
}
