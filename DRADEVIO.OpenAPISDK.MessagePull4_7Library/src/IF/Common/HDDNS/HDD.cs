/*
 * Holds only whether a hard disk is installed, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
