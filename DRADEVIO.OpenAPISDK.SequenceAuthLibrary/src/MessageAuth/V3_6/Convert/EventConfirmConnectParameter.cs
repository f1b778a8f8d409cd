/*
 * Converts the connection-confirm exchange for message 3.6. ToReqSdkIF turns the platform's
 * DevReqExtConfirmConnect into a ReqConfirmConnect. ToResMessage turns the application's
 * ResConfirmConnect into a DevResExtConfirmConnect. Each static method builds its own table and
 * calls CopyValue.CopyTo once.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 接続確認(メッセージ3.6) - パラメーター変換用クラスです。
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventConfirmConnectParameter()
        {
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→電子文書プラットフォームへの送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - 接続確認応答</param>
        /// <returns>送信メッセージ - 接続確認応答</returns>
        public static DevResExtConfirmConnect ToResMessage(ResConfirmConnect input)
        {
            // The reply carries a single mapped member, Result.
            string[,] ParameterTable = { 
                                          { "DevResExtConfirmConnect.Result", "ResConfirmConnect.Result" }
                                      };

            DevResExtConfirmConnect output = new DevResExtConfirmConnect();
            // The flag is true because the first-column message type is the output.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - 接続確認要求</param>
        /// <returns>業務アプリ向けインタフェース - 接続確認要求</returns>
        public static ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // There are two request rows: ApplicationRegistration and DeviceInformation.
            string[,] ParameterTable = { 
                                          { "DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration" }
                                        , { "DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation" }
                                      };

            ReqConfirmConnect output = new ReqConfirmConnect();
            // The flag is false because the first-column message type is the input and the SDK
            // object is filled.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
