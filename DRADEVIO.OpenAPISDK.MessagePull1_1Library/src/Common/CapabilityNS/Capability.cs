/*
 * Holds a Color string and provides a Clone that returns a separate shallow copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }

        public Capability Clone()
        {
            return (Capability)MemberwiseClone();
        }
    }
}
