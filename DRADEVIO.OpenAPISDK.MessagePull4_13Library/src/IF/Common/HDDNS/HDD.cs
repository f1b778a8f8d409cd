/*
 * Says whether a hard disk is installed, as a string value.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
