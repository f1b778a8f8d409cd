/*
 * Holds only an Installed string for the HDD.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
