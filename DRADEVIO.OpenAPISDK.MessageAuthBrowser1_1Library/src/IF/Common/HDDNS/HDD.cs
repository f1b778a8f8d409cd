/*
 * Holds only whether a hard disk is installed, as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
