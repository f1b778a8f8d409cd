/*
 * Holds a single Installed flag, kept as text rather than a bool.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
