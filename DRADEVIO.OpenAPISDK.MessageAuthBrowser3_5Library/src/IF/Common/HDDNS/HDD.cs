/*
 * Holds a single Installed value as a string, not a bool.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
