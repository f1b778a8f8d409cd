/*
 * Holds an Hour value and a Minute value, both stored as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// TimeZone2
    /// </summary>
    public class TimeZone2
    {
        public string Hour { get; set; }
        public string Minute { get; set; }
    }
}
