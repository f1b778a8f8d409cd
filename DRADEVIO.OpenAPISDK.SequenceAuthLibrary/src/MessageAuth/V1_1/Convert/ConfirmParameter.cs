/*
 * Converts Confirm data between the sequence command types and the V1_1 message types. Requests go
 * from ReqConfirm to AppReqExtConfirm, and responses come back from AppResExtConfirm to
 * ResConfirm. Both name tables are built once in the constructor and are not changed afterwards,
 * so one instance can serve many calls. Each method copies through CopyValue.CopyTo into a newly
 * created object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// 「Confirm」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
	internal class ConfirmParameter
	{
        /// <summary>
        /// Request mapping rows, used only by ToReqMessage.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Response mapping rows, used only by ToResSdkIF.
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
            ReqParameterTable = new string[3, 2]
				{
					{"AppReqExtConfirm.Session",						"ReqConfirm.Session"},
					{"AppReqExtConfirm.ApplicationRegistration",		"ReqConfirm.ApplicationRegistration"},
					{"AppReqExtConfirm.Item",							"ReqConfirmNS.Item"}
				};
            // Only Result and Item are listed for the response. A member added to either type
            // needs a new row here and a larger declared size.
            ResParameterTable = new string[2, 2]
                {
                    {"AppResExtConfirm.Result",     "ResConfirm.Result"},
                    {"AppResExtConfirm.Item",       "ResConfirm.Item"}
                };
        }

        /// <summary>
        /// シーケンスコマンドのReqConfirmを、アプリケーションへのリクエストメッセージへ変換する
        /// </summary>
        /// <param name="input">シーケンスコマンドのReqConfirm</param>
        /// <returns>メッセージ各項</returns>
        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            AppReqExtConfirm req = new AppReqExtConfirm();
            CopyValue cpVal = new CopyValue();
            // The flag is true because the target is the message-side request.
            cpVal.CopyTo(true, ReqParameterTable, input, req);
            return req;
        }
        /// <summary>
        /// アプリケーションからのレスポンスメッセージへ、シーケンスコマンドのResConfirmを変換する。
        /// </summary>
        /// <param name="input">アプリケーションからのレスポンスメッセージ</param>
        /// <returns>シーケンスコマンドのResConfirm</returns>
        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            ResConfirm res = new ResConfirm();
            CopyValue cpVal = new CopyValue();
            // The flag is false because the target is the sequence-side ResConfirm.
            cpVal.CopyTo(false, ResParameterTable, input, res);
            return res;
        }
	}
}
