/*
 * Wraps the JimonNumberFormModeList held by a JimonNumberForm.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonNumberFormSelectionItem
    /// </summary>
    public class JimonNumberFormSelectionItem
    {
        public JimonNumberFormModeList JimonNumberFormModeList { get; set; }
    }
}
