/*
 * Describes a print file and the PJL commands that precede it when sent to a device's raw port.
 * Send passes the request itself to the pull-print client that PullPrintClientManager returns for
 * the address, so when and on which thread the callback runs depends on that client.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// RAWポートへ送る印刷データの指定です。
    /// </summary>
    public class SendToRawRequest
    {
        /// <summary>印刷ファイルのパス（ストリームを渡さない場合に開きます）</summary>
        public string FilePath { get; set; }

        /// <summary>印刷ファイル名</summary>
        public string FileName { get; set; }

        /// <summary>印刷ファイルの形式</summary>
        public PrintFileTypes FileFormat { get; set; }

        /// <summary>印刷データの前に送るPJLコマンド</summary>
        public PjlItemCollection PjlCommands { get; set; }

        /// <summary>プル印刷のアプリケーションノード</summary>
        public string AppNodeInPullPrint { get; set; }

        /// <summary>AuthenticationParametersを送るかどうか</summary>
        public bool EnableAuthenticationParameters { get; set; }

        /// <summary>認証パラメータ（任意パラメータリスト）</summary>
        public int[] AuthenticationParameters { get; set; }

        /// <summary>印刷データを機器addressのRAWポートportへ順に送ります。結果はcallbackへ通知します。</summary>
        public void Send(string address, int port, SendToRawResultEventHandler callback)
        {
            // Looks up the client for this address on every call, then delegates the port, this
            // request and the callback to it.
            PullPrintClientManager.GetPullPrintClientWithSendToRaw(address).SendToRaw(port, this, callback);
        }
    }
}
