/*
 * Holds one string flag, Installed, passed through as set with no parsing or check.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
