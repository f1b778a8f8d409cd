/*
 * Holds only whether an HDD is installed, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
