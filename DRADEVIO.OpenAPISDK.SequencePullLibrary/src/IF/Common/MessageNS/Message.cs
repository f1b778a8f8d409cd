/*
 * Holds a message value and its display text. Clone returns an independent copy because both
 * fields are strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.MessageNS
{
    /// <summary>
    /// Message
    /// </summary>
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }

        public Message Clone()
        {
            return (Message)MemberwiseClone();
        }
    }
}
