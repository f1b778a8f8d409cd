using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// CloseScreen関数のイベントの引数
    /// </summary>
    public class CloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// 装置ドキュメントサーバのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// リクエスト
        /// </summary>
        public IF.ReqCloseScreenNS.ReqCloseScreen Request;

        /// <summary>
        /// レスポンス
        /// </summary>
        public IF.ResCloseScreenNS.ResCloseScreen Response;

        /// <summary>
        /// Functionのバージョン番号格納
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
