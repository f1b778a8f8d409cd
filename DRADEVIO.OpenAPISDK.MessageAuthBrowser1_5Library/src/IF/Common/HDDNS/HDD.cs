/*
 * Holds a single Installed string.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
