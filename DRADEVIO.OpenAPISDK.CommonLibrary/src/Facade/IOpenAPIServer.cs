using System;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPIアプリケーション制御を行うサーバのインターフェース
    /// </summary>
    public interface IOpenAPIServer : IDisposable
    {
        /// <summary>
        /// 制御サーバを動作させます。
        /// </summary>
        void StartService();

        /// <summary>
        /// 制御サーバを停止させます。
        /// </summary>
        void StopService();

        /// <summary>
        /// アプリケーション設定ファイルを読み込んでOpenAPIアプリケーション設定情報をロードします。
        /// </summary>
        int LoadApplicationSettingInfos(string directoryPath);

        /// <summary>
        /// アプリケーションの種類
        /// </summary>
        ApplicationType ApplicationType { get; }

        /// <summary>
        /// OpenAPI制御系サーバのポート番号
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// 受信するOpenAPIMessageの検証を行うかどうかを管理します。
        /// trueの場合、OpenAPIMessageの検証を行います。
        /// </summary>
        bool Validate { get; set; }
    }
}
