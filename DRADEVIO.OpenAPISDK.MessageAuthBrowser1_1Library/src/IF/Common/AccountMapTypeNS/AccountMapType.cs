/*
 * Holds one map-type string per function (copy, print, scan and fax), matching the four parts of
 * AccountMap.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.AccountMapTypeNS
{
    public class AccountMapType
    {
        public string CopyMapType { get; set; }
        public string PrintMapType { get; set; }
        public string ScanMapType { get; set; }
        public string FaxMapType { get; set; }
    }
}
