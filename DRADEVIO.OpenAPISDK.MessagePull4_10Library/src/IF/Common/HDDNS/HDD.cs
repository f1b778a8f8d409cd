/*
 * Hard disk presence, kept as one Installed string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
