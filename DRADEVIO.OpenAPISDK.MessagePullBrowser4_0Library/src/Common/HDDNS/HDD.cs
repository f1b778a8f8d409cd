/*
 * Reports only whether an HDD is installed, as an Installed string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
