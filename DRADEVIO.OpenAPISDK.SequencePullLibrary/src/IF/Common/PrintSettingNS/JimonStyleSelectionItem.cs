/*
 * Wraps the JimonStyleModeList held by a JimonStyle.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonStyleSelectionItem
    /// </summary>
    public class JimonStyleSelectionItem
    {
        public JimonStyleModeList JimonStyleModeList { get; set; }
    }
}
