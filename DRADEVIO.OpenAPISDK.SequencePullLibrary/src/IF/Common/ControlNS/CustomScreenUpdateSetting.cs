/*
 * Carries a single Enable flag, kept as a string like every value in these types.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// CustomScreenUpdateSetting
    /// </summary>
    public class CustomScreenUpdateSetting
    {
        public string Enable { get; set; }
    }
}
