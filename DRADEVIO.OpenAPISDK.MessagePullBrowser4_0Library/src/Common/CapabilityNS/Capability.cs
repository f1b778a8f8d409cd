/*
 * Carries one Color value as a string, with no validation.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        public string Color { get; set; }
    }
}
