/*
 * Describes a date-and-time control through DisplayType and DefaultType strings plus a nested
 * Value object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// DateAndTimeControl
    /// </summary>
    public class DateAndTimeControl
    {
        public string DisplayType { get; set; }
        public string DefaultType { get; set; }
        public Value Value { get; set; }
    }
}
