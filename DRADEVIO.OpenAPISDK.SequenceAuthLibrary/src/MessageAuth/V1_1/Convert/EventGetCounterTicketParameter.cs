/*
 * Converts the counter-ticket acquisition exchange between the message 1.1 types and the SDK's
 * application-facing types. The two tables are built in the constructor and then read by both
 * conversions. ToReqSdkIF builds a ReqGetCounterTicket from an incoming DevReqExtGetCounterTicket.
 * ToResMessage builds a DevResExtGetCounterTicket from the application's ResGetCounterTicket. In
 * both cases CopyValue.CopyTo receives the matching table, the input and a freshly created output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
	/// <summary>
	/// カウンターチケット獲得（Ver1.1）  パラメーター変換用クラスです。
	/// </summary>
	internal class EventGetCounterTicketParameter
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
       public EventGetCounterTicketParameter()
       {
            // The member is spelled ReqestCounterInfo identically in both columns, so this row's
            // two names match as written.
            ReqParameterTable = new string[,] {
                                           { "DevReqExtGetCounterTicket.ApplicationRegistration", "ReqGetCounterTicket.ApplicationRegistration" },
                                           { "DevReqExtGetCounterTicket.DeviceInformation", "ReqGetCounterTicket.DeviceInformation" },
                                           { "DevReqExtGetCounterTicket.User", "ReqGetCounterTicket.User" },
                                           { "DevReqExtGetCounterTicket.ReqestCounterInfo", "ReqGetCounterTicket.ReqestCounterInfo" }
                                     };
            // The response table has three rows, with the message type first and the SDK type
            // second. User appears in both the request and the response.
            ResParameterTable = new string[,] {
                                           { "DevResExtGetCounterTicket.Result", "ResGetCounterTicket.Result" },
                                           { "DevResExtGetCounterTicket.User", "ResGetCounterTicket.User" },
                                           { "DevResExtGetCounterTicket.CounterTicket", "ResGetCounterTicket.CounterTicket" }
                                      };
       }

        /// <summary>
		/// 送信メッセージへ変換します。
		/// </summary>
		/// <param name="input">業務アプリ向けインタフェース - カウンターチケット獲得（応答）</param>
		/// <returns>送信メッセージ -  カウンターチケット獲得（応答）</returns>
        public DevResExtGetCounterTicket ToResMessage(ResGetCounterTicket input)
        {
            DevResExtGetCounterTicket output = new DevResExtGetCounterTicket();
            // The flag is true because the first-column type, DevResExtGetCounterTicket, is the
            // destination.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);

            return output;
        }

        /// <summary>
		/// SDKパラメーターへ変換します。
		/// </summary>
		/// <param name="input">送信メッセージ -  カウンターチケット獲得（要求）</param>
		/// <returns>業務アプリ向けインタフェース - カウンターチケット獲得（要求）</returns>
        public ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            ReqGetCounterTicket output = new ReqGetCounterTicket();
            // The flag is false because the first-column type, DevReqExtGetCounterTicket, is the
            // source.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
