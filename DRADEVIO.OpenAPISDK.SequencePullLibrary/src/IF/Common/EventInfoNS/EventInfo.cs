/*
 * Describes an event by its Type string and nested Screen and Source objects.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS
{
    /// <summary>
    /// EventInfo
    /// </summary>
    public class EventInfo
    {
        public string Type { get; set; }
        public Screen Screen { get; set; }
        public Source Source { get; set; }

        /// <summary>
        /// Makes a shallow copy; the Screen and Source references are shared with the original.
        /// </summary>
        public EventInfo Clone()
        {
            return (EventInfo)MemberwiseClone();
        }
    }
}
