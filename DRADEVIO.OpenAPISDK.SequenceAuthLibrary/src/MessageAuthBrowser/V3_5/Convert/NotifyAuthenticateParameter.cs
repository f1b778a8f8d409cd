/*
 * Builds an authentication-notification request for the 3.5 browser message library from the SDK
 * request, in one direction only. The single static method creates a nine-row table pairing
 * AppReqExtNotifyAuthenticate names with ReqNotifyAuthenticate names, an empty output object and a
 * CopyValue, then passes them with the input to CopyTo with true and returns the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{

using ContainerAppReqExtNotifyAuthenticate = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppReqExtNotifyAuthenticateNS.AppReqExtNotifyAuthenticate;
using ContainerReqNotifyAuthenticate = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS.ReqNotifyAuthenticate;

    /// <summary>
    /// NotifyAuthenticate
    /// </summary>
    internal class NotifyAuthenticateParameter 
    {

        /// <summary>
    /// NotifyAuthenticateパラメータデフォルトコンストラクタ
    /// </summary>
        private NotifyAuthenticateParameter()
        {
            // Private constructor; the class is used only through its static method.
            return;
        }

        /// <summary>
    /// SDKIFからAppReqExtNotifyAuthenticate要求送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerAppReqExtNotifyAuthenticate ToReqMessage(ContainerReqNotifyAuthenticate input)
        {
            // 共通ライブラリのIFとバージョン情報のIFで名称が異なるプロパティが存在する場合に使用
            var parameterTable = new string[,] { { "AppReqExtNotifyAuthenticate.ApplicationRegistration", "ReqNotifyAuthenticate.ApplicationRegistration" }
                                                      , { "AppReqExtNotifyAuthenticate.AuthenticationDevice", "ReqNotifyAuthenticate.AuthenticationDevice" }
                                                      , { "AppReqExtNotifyAuthenticate.ConfirmConnectType", "ReqNotifyAuthenticate.ConfirmConnectType" }
                                                      , { "AppReqExtNotifyAuthenticate.AuthenticationState", "ReqNotifyAuthenticate.AuthenticationState" } 
                                                      , { "AppReqExtNotifyAuthenticate.User", "ReqNotifyAuthenticate.User" } 
                                                      , { "AppReqExtNotifyAuthenticate.Track", "ReqNotifyAuthenticate.Track" } 
                                                      , { "AppReqExtNotifyAuthenticate.Message", "ReqNotifyAuthenticate.Message" }
                                                      , { "AppReqExtNotifyAuthenticate.UserInformation", "ReqNotifyAuthenticate.UserInformation" } 
                                                      , { "AppReqExtNotifyAuthenticate.AnyParameterList", "ReqNotifyAuthenticate.AnyParameterList" } };

            // The nine rows are ApplicationRegistration, AuthenticationDevice, ConfirmConnectType,
            // AuthenticationState, User, Track, Message, UserInformation and AnyParameterList; a
            // property absent from this list is not named to CopyTo.
            var output = new ContainerAppReqExtNotifyAuthenticate();

            var copy = new CopyValue();
            // True is passed, as for the other outbound conversions.
            copy.CopyTo(true, parameterTable, input, output);

            return output;

        }

    }
}
