/*
 * Holds only an installed flag, kept as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
