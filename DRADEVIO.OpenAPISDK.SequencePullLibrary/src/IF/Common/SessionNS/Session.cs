/*
 * Holds a session ID. Reassigning ID on a Clone leaves the original unchanged.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS
{
    /// <summary>
    /// Session
    /// </summary>
    public class Session
    {
        public string ID { get; set; }

        public Session Clone()
        {
            return (Session)MemberwiseClone();
        }
    }
}
