/*
 * Wraps a single Installed string, and nothing here interprets or validates it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
