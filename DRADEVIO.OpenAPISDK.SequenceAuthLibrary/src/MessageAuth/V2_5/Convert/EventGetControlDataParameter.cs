/*
 * Converts the control-data read exchange for message 2.5 between platform messages and the
 * application interface types. Both static methods build a local name-pair table on each call.
 * Each passes the table to CopyValue.CopyTo with a new output object. The private constructor
 * means callers use only the static methods.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// 制御情報読込（メッセージ2.5）- パラメーター変換用クラスです。
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - 制御情報読込通知</param>
        /// <returns>業務アプリ向けインタフェース - 制御情報読込通知</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // There are four request rows, each pairing a DevReqExtGetControlData member with the
            // ReqGetControlData member of the same name.
            string[,] ParameterTable = { 
                                          { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }
                                        , { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" }
                                        , { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" }
                                        , { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
                                      };

            ReqGetControlData output = new ReqGetControlData();
            // The flag is false because the first-column message type is the input.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→電子文書プラットフォームへの送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - 制御情報読込応答</param>
        /// <returns>送信メッセージ - 制御情報読込応答</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Only Result and SelectionData are named for the response.
            string[,] ParameterTable = { 
                                          { "DevResExtGetControlData.Result", "ResGetControlData.Result" }
                                        , { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
                                      };

            DevResExtGetControlData output = new DevResExtGetControlData();
            // The flag is true because the first-column message type, DevResExtGetControlData, is
            // the output.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
