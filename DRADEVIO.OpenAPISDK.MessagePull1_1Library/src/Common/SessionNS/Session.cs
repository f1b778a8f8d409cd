/*
 * Wraps a session ID string, and Clone returns an independent copy of it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }

        public Session Clone()
        {
            return (Session)MemberwiseClone();
        }
    }
}
