/*
 * Converts the counter-ticket return exchange between the message 1.0 types and the SDK's
 * application-facing types. The constructor fills a request table and a response table once per
 * instance. ToReqSdkIF turns an incoming DevReqExtReturnCounterTicket into a new
 * ReqReturnCounterTicket. ToResMessage turns the application's ResReturnCounterTicket into a new
 * DevResExtReturnCounterTicket. Both methods pass their table and the true/false direction flag to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
	/// <summary>
	/// カウンターチケット返却（Ver1.0）  パラメーター変換用クラスです。
	/// </summary>
	internal class EventReturnCounterTicketParameter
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
       public EventReturnCounterTicketParameter()
       {
            // There are four request rows, with the message-side name first and the SDK-side name
            // second. The member names match on both sides.
            ReqParameterTable = new string[,] {
                                           { "DevReqExtReturnCounterTicket.ApplicationRegistration", "ReqReturnCounterTicket.ApplicationRegistration" },
                                           { "DevReqExtReturnCounterTicket.DeviceInformation", "ReqReturnCounterTicket.DeviceInformation" },
                                           { "DevReqExtReturnCounterTicket.User", "ReqReturnCounterTicket.User" },
                                           { "DevReqExtReturnCounterTicket.CounterTicket", "ReqReturnCounterTicket.CounterTicket" }
                                     };
            // The response has two rows, and User appears in both tables. The first column again
            // names the message type, which in this direction is the output.
            ResParameterTable = new string[,] {
                                           { "DevResExtReturnCounterTicket.Result", "ResReturnCounterTicket.Result" },
                                           { "DevResExtReturnCounterTicket.User", "ResReturnCounterTicket.User" }
                                      };
       }

        /// <summary>
		/// 送信メッセージへ変換します。
		/// </summary>
		/// <param name="input">業務アプリ向けインタフェース - カウンターチケット返却（応答）</param>
		/// <returns>送信メッセージ -  カウンターチケット返却（応答）</returns>
		public DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();
            // The flag is true because the first-column message type is the one being written.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);

            return output;
		}

		/// <summary>
		/// SDKパラメーターへ変換します。
		/// </summary>
		/// <param name="input">送信メッセージ - カウンターチケット返却（要求）</param>
		/// <returns>業務アプリ向けインタフェース - カウンターチケット返却（要求）</returns>
		public ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            ReqReturnCounterTicket output = new ReqReturnCounterTicket();
            // The flag is false because the first-column message type is the source and
            // ReqReturnCounterTicket is filled.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
		}
	}
}
