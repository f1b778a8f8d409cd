/*
 * Holds a date and time as separate string fields from Year down to Minute, plus a TimeZone2
 * object. Nothing here validates or combines them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Value
    /// </summary>
    public class Value
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
        public TimeZone2 TimeZone2 { get; set; }
    }
}
