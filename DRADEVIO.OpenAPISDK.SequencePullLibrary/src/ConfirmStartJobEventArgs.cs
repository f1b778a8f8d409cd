using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// ConfirmStartJob関数のイベントの引数
    /// </summary>
    public class ConfirmStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// 装置ドキュメントサーバのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// リクエスト
        /// </summary>
        public IF.ReqConfirmStartJobNS.ReqConfirmStartJob Request;

        /// <summary>
        /// レスポンス
        /// </summary>
        public IF.ResConfirmStartJobNS.ResConfirmStartJob Response;

        /// <summary>
        /// Functionのバージョン番号格納
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
