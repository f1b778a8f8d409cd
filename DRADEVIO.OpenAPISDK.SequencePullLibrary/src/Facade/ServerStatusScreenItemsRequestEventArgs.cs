/*
 * Event data for a server status screen request, pairing a ServerStatusScreenItemsRequest parsed
 * from the incoming message with an empty ServerStatusScreenItemsResponse for the handler to fill.
 * Both are created once in the constructor and exposed only through getters.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
    using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

    /// <summary>
    /// Keywitchサーバ間通信状態の表示要求時の付属情報です。
    /// </summary>
    public class ServerStatusScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        ServerStatusScreenItemsRequest m_Request;

        ServerStatusScreenItemsResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン</param>
        /// <param name="request">Keywitchサーバ間通信状態表示要求リクエスト情報</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public ServerStatusScreenItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // Construction parses the incoming message, so any exception from parsing is raised
            // here.
            m_Request = new ServerStatusScreenItemsRequest(request);
            // PollingEnd starts false, so unless the handler sets it the response does not ask for
            // polling to end, and the flag is sent only when Result is true.
            m_Response = new ServerStatusScreenItemsResponse();
        }

        /// <summary>
        /// 要求情報を取得します。
        /// </summary>
        public ServerStatusScreenItemsRequest Request
        {
            get
            {
                return this.m_Request;
            }
        }

        /// <summary>
        /// 要求に対する応答情報を取得します。
        /// </summary>
        public ServerStatusScreenItemsResponse Response
        {
            get
            {
                return this.m_Response;
            }
        }
    }
}
