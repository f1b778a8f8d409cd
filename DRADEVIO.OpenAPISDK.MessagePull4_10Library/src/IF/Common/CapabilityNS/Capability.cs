/*
 * A capability block holding a single Color string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
