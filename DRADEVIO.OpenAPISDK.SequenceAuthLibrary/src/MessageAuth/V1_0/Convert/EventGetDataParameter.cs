/*
 * Converts the data-get notification between the message 1.0 types and the SDK types that business
 * applications see, in both directions. The constructor builds two tables of name pairs once per
 * instance, and nothing shown here changes them afterwards. ToReqSdkIF passes the request table to
 * CopyValue.CopyTo to fill a new ReqGetData from an incoming DevReqExtGetData. ToResMessage does
 * the same with the response table, filling a new DevResExtGetData from a ResGetData.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// データ取得（メッセージ1.0）- パラメーター変換用クラスです。
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// パラメーター変換テーブル（リクエスト用）
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// パラメーター変換テーブル（レスポンス用）
        /// </summary>
        string[,] ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventGetDataParameter()
        {
            // Each row pairs a message-side "Type.Member" name in the first column with the
            // SDK-side name in the second. Every member here keeps the same name on both sides.
            // For requests, the first column names the input type.
            ReqParameterTable = new string[,] {
                                           { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                           { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                           { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                           { "DevReqExtGetData.User", "ReqGetData.User" },
                                           { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                           { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                                           { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
                                     };
            // The response rows keep the same column order as the request rows. Here, though, the
            // first column names the output type, DevResExtGetData, rather than the input.
            ResParameterTable = new string[,] {
                                           { "DevResExtGetData.Result", "ResGetData.Result" },
                                           { "DevResExtGetData.Type", "ResGetData.Type" },
                                           { "DevResExtGetData.Message", "ResGetData.Message" },
                                           { "DevResExtGetData.ControlList", "ResGetData.ControlList" }
                                      };
        }

        /// <summary>
        /// SDKパラメーターへ変換します。
		/// </summary>
		/// <param name="input">送信メッセージ - データ取得通知</param>
		/// <returns>業務アプリ向けインタフェース - データ取得通知</returns>
        public ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            ReqGetData output = new ReqGetData();
            // The flag is false because the first-column type, DevReqExtGetData, is the source
            // here. Only the seven members named in ReqParameterTable are handed to CopyTo.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }

        /// <summary>
		/// 送信メッセージへ変換します。
		/// </summary>
		/// <param name="input">業務アプリ向けインタフェース -  データ取得応答</param>
		/// <returns>送信メッセージ -  データ取得応答</returns>
        public DevResExtGetData ToResMessage(ResGetData input)
        {
            DevResExtGetData output = new DevResExtGetData();
            // The flag is true because the first-column type, DevResExtGetData, is the object
            // being filled.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);

            return output;
		}
	}
}
