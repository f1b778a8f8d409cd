/*
 * Wraps a single string Value; Clone gives a complete copy, because strings cannot change.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }

        public Message Clone()
        {
            return (Message)MemberwiseClone();
        }
    }
}
