/*
 * Reports only whether a hard disk is installed, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
