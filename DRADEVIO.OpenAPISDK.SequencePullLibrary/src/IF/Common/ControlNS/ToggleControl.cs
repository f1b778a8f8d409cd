/*
 * Describes a two-state control: its current Value and the names of its true and false buttons.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// ToggleControl
    /// </summary>
    public class ToggleControl
    {
        public string Value { get; set; }
        public string TrueButtonName { get; set; }
        public string FalseButtonName { get; set; }
    }
}
