/*
 * Holds a single Installed string and nothing else.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
