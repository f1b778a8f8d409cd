/*
 * Describes a text input control by display and keyboard types, Max and Min limits and the current
 * Value, all stored as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// StringControl
    /// </summary>
    public class StringControl
    {
        public string DisplayType { get; set; }
        public string KeyBoardType { get; set; }
        public string Max { get; set; }
        public string Min { get; set; }
        public string Value { get; set; }
    }
}
