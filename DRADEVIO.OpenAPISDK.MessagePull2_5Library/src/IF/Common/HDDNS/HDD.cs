/*
 * Holds only whether a hard disk is installed, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
