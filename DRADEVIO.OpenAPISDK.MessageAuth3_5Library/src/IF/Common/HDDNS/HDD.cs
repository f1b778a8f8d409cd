/*
 * Holds a single Installed string for the HDD block.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
