/*
 * Holds Major and Minor version strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.LogVersionNS
{
    /// <summary>
    /// LogVersion
    /// </summary>
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        /// <summary>
        /// Makes a shallow copy; both members are strings, so nothing mutable is shared with the
        /// original.
        /// </summary>
        public LogVersion Clone()
        {
            return (LogVersion)MemberwiseClone();
        }
    }
}
