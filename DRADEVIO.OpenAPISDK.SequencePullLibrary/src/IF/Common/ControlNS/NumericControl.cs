/*
 * Describes a numeric input control by display and input types, Max and Min bounds and the current
 * Value, all as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// NumericControl
    /// </summary>
    public class NumericControl
    {
        public string DisplayType { get; set; }
        public string InputType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }
    }
}
