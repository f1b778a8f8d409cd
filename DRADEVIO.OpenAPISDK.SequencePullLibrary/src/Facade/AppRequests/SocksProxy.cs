/*
 * A plain settable holder with no validation: Port is 0 and the strings are null until they are
 * assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// RAW送信に使うプロキシの指定です。
    /// </summary>
    public class SocksProxy
    {
        public string Address { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
