using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// NotifyScreenData関数のイベントの引数
    /// </summary>
    public class NotifyScreenDataEventArgs : EventArgs
    {
        /// <summary>
        /// 装置ドキュメントサーバのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// リクエスト
        /// </summary>
        public IF.ReqNotifyScreenDataNS.ReqNotifyScreenData Request;

        /// <summary>
        /// レスポンス
        /// </summary>
        public IF.ResNotifyScreenDataNS.ResNotifyScreenData Response;

        /// <summary>
        /// Functionのバージョン番号格納
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
