/*
 * Holds three string entries, one each for pull scan, push scan and network fax.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.Common.ScanTypeAccountNS
{
    public class ScanTypeAccount
    {
        public string PullScan { get; set; }
        public string PushScan { get; set; }
        public string NetWorkFax { get; set; }
    }
}
