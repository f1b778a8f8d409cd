/*
 * Gives the whole SDK one shared set of configuration objects: OpenAPI version, authentication
 * linkage, library logging, client and server defaults, and application registration. Each object
 * is created once by a static field initializer when the class is first used, and the get-only
 * properties always return that same instance. Callers change settings by mutating the returned
 * object. The change is then visible across the application domain to every later reader, such as
 * MFPLogInfo, which consults Log when it is constructed.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPISDKにおける設定情報の振る舞いを集めた静的クラスです。
    /// </summary>
    public static class SDKServicePointManager
    {
        /// <summary>
        /// OpenAPISDKバージョン値情報
        /// </summary>
        private static OpenAPIVersionSetting s_OpenAPIVersion = new OpenAPIVersionSetting();

        /// <summary>
        /// OpenAPIで使用する認証連携にかかわる設定です。
        /// </summary>
        private static OpenAPIAuthenticationSetting s_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();

        /// <summary>
        /// SDKLibraryライブラリログにかかわる設定です。
        /// </summary>
        private static SDKLogSetting s_Log = new SDKLogSetting("openapi.log.config");

        /// <summary>
        /// SDKLibraryクライアントにかかわるデフォルト設定値
        /// </summary>
        private static ClientDefaultSetting s_Client = new ClientDefaultSetting();

        /// <summary>
        /// SDKLibraryサーバにかかわるデフォルト設定値
        /// </summary>
        private static ServerDefaultSetting s_Server = new ServerDefaultSetting();

        /// <summary>
        /// アプリケーション登録機能にかかわるデフォルト設定値
        /// </summary>
        private static ApplicationRegistrationSetting s_ApplicationRegistration = new ApplicationRegistrationSetting();

        /// <summary>
        /// OpenAPIのバージョンの設定を取得します
        /// </summary>
        public static OpenAPIVersionSetting OpenAPIVersion
        {
            get { return s_OpenAPIVersion; }
        }

        /// <summary>
        /// OpenAPIで使用する認証連携にかかわる設定を取得します
        /// </summary>
        public static OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get { return s_OpenAPIAuthentication; }
        }


        /// <summary>
        /// SDKLibraryライブラリログにかかわる設定を取得します
        /// </summary>
        public static SDKLogSetting Log
        {
            // Returns the logging settings built from the file name openapi.log.config. MFPLogInfo
            // checks its IsLoadConfigFile flag to choose between these values and its own
            // constructor arguments.
            get { return s_Log; }
        }

        /// <summary>
        /// SDKLibraryクライアントにかかわるデフォルト設定値を取得します
        /// </summary>
        public static ClientDefaultSetting Client
        {
            // A change to this object only affects code that reads it afterwards.
            get { return s_Client; }
        }

        /// <summary>
        /// SDKLibraryサーバにかかわるデフォルト設定値を取得します
        /// </summary>
        public static ServerDefaultSetting Server
        {
            get { return s_Server; }
        }

        /// <summary>
        /// アプリケーション登録機能にかかわるデフォルト設定値を取得します
        /// </summary>
        public static ApplicationRegistrationSetting ApplicationRegistration
        {
            get { return s_ApplicationRegistration; }
        }
    }
}
