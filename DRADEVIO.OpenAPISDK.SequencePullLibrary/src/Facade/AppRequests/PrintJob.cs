/*
 * An immutable record of one pending raw print job: the target port, the request, the result
 * callback, an optional already-open stream and optional proxy details. The three shorter
 * constructors all forward to the full one, filling the missing values with null and a proxy port
 * of 0.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// 送信待ちの印刷ジョブです。
    /// </summary>
    internal class PrintJob
    {
        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack)
            : this(port, setting, callBack, null, null, 0, null, null)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack, Stream fileStream)
            : this(port, setting, callBack, fileStream, null, 0, null, null)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
            : this(port, setting, callBack, null, proxyAddress, proxyPort, proxyUserName, proxyPassword)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack, Stream fileStream, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            Port = port;
            Setting = setting;
            CallBack = callBack;
            FileStream = fileStream;
            ProxyAddress = proxyAddress;
            ProxyPort = proxyPort;
            ProxyUserName = proxyUserName;
            ProxyPassword = proxyPassword;
        }

        public int Port { get; private set; }
        public SendToRawRequest Setting { get; private set; }
        public SendToRawResultEventHandler CallBack { get; private set; }
        /// <summary>
        /// Null when the job was built without a stream; the request's FilePath is documented as
        /// the source in that case.
        /// </summary>
        public Stream FileStream { get; private set; }
        public string ProxyAddress { get; private set; }
        /// <summary>
        /// 0 when no proxy was given, alongside a null ProxyAddress.
        /// </summary>
        public int ProxyPort { get; private set; }
        public string ProxyUserName { get; private set; }
        public string ProxyPassword { get; private set; }
    }
}
