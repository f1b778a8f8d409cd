/*
 * Converts the data-get notification for message 2.0 between the received platform message and the
 * application interface types. The constructor is private, so both conversions are static, and
 * each builds its own table on every call. ToReqSdkIF fills a ReqGetData from a DevReqExtGetData.
 * ToResMessage fills a DevResExtGetData from a ResGetData.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// データ取得（メッセージ2.0）- パラメーター変換用クラスです。
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventGetDataParameter()
        {
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - データ取得通知</param>
        /// <returns>業務アプリ向けインタフェース - データ取得通知</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // This request table has five rows. Unlike the V1_0 class of the same name, it has no
            // Session or User row, so those members are not named to CopyTo.
            string[,] ParameterTable = { 
                                          { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }
                                        , { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }
                                        , { "DevReqExtGetData.Screen", "ReqGetData.Screen" }
                                        , { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" }
                                        , { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
                                      };

            ReqGetData output = new ReqGetData();
            // The flag is false because DevReqExtGetData, which is named in the first column, is
            // the source.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→電子文書プラットフォームへの送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - データ取得応答</param> 
        /// <returns>送信メッセージ - データ取得応答</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // The response table adds OptionalMessageData to the four rows used by the V1_0
            // response table.
            string[,] ParameterTable = { 
                                          { "DevResExtGetData.Result", "ResGetData.Result" }
                                        , { "DevResExtGetData.Type", "ResGetData.Type" }
                                        , { "DevResExtGetData.Message", "ResGetData.Message" }
                                        , { "DevResExtGetData.ControlList", "ResGetData.ControlList" }
                                        , { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
                                      };

            DevResExtGetData output = new DevResExtGetData();
            // The flag is true because the first-column type DevResExtGetData is the one being
            // filled.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
