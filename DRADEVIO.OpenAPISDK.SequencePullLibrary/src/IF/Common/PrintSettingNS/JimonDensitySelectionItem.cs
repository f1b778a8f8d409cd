/*
 * Wraps the JimonDensityModeList held by a JimonDensity.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// JimonDensitySelectionItem
    /// </summary>
    public class JimonDensitySelectionItem
    {
        public JimonDensityModeList JimonDensityModeList { get; set; }
    }
}
