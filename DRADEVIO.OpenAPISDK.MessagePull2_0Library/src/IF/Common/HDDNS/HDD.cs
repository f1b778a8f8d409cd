/*
 * Reports whether a hard disk is installed, as a raw string value.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
