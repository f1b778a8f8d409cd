/*
 * Holds a single Installed text flag for the HDD block.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
