/*
 * Holds a capability flag, here only a Color value as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
