/*
 * Holds only an Installed flag, stored as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
