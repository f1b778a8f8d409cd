/*
 * Holds a single string that says whether a hard disk is installed.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.HDDNS
{
    public class HDD
    {
        public string Installed { get; set; }
    }
}
