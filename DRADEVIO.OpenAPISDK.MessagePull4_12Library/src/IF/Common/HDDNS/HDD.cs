/*
 * Records whether a hard disk is installed, as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
