/*
 * Carries a single Installed string for HDD, passed through as raw text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
