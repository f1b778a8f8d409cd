/*
 * Holds a map type for each of copy, print, scan and fax, as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.AccountMapTypeNS
{
    public class AccountMapType
    {
        public string CopyMapType { get; set; }
        public string PrintMapType { get; set; }
        public string ScanMapType { get; set; }
        public string FaxMapType { get; set; }
    }
}
