/*
 * Device capability holding only a Color value as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
