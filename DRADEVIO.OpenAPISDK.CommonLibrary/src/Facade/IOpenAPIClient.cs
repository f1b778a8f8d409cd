using System.Net;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPIクライアントのインターフェース
    /// </summary>
    public interface IOpenAPIClient
    {
        /// <summary>
        /// OpenAPIClientのProperty値をデバイスディスクリプションを使用して初期化する。
        /// </summary>
        /// <returns>ConcreteAPIが利用可能であればtrueを返す</returns>
        bool InitSettingWithDeviceDescription();

        /// <summary>
        /// OpenAPIClientのProperty値をDefaultの値で初期化する。
        /// </summary>
        void InitSettingWithDefault();

        /// <summary>
        /// OpenAPIClientのIpAddressに接続先デバイスが存在し、OpenAPIサービスが動作しているのを確認する。
        /// Deviceが利用中であればTrue、利用できない状態であればFalseを返す。
        /// </summary>
        /// <returns>Deviceが利用中であればTrue、利用できない状態であればFalse</returns>
        bool IsDeviceAlive();

        /// <summary>
        /// OpenAPIClientのIpAddress
        /// </summary>
        string IPAddress { get; }	//IpAddressは読み取り専用のPropertyとする

        /// <summary>
        /// OpenAPIClientのPort
        /// </summary>
        int Port { get; set; }

        /// <summary>
        /// OpenAPI通信でSSLを使うかどうか
        /// </summary>
        bool Ssl { get; set; }

        /// <summary>
        /// OpenAPI通信で相手からの返事が無い場合、タイムアウトを待つ時間
        /// </summary>
        int RequestTimeout { get; set; }

        /// <summary>
        /// OpenAPIClientのOpenAPIAuthentication
        /// </summary>
        OpenAPIAuthenticationSetting OpenAPIAuthentication { get; }

        /// <summary>
        /// OpenAPIClientのOpenAPIVersion
        /// </summary>
        OpenAPIVersionSetting OpenAPIVersion { get; }
    }
}
