/*
 * Major and minor log version numbers, held as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
