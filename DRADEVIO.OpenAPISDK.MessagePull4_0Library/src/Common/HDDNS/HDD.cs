/*
 * A shared class with a single Installed string, not a boolean.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
