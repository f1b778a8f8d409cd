/*
 * Converts a sequence-side ReqChangeScreen into the 4.7 message-side AppReqExtChangeScreen by
 * listing matching member paths and passing them to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    /// <summary>
    /// ChangeScreenメッセージとシーケンスメッセージ間の変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        #endregion
        #region メソッド
        /// <summary>
        /// シーケンスメッセージ要求情報 → メッセージ要求情報へ変換
        /// </summary>
        /// <param name="input">シーケンスメッセージ要求情報オブジェクト</param>
        /// <returns>メッセージ要求情報オブジェクト</returns>
        public static AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // 対応パラメータ情報
            string[,] tempDataMaps = new string[,]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };
            // Each table row pairs a message-side path with its sequence-side source.
            // FunctionVersion has no row, so it is left for the caller to set on the returned
            // request.
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // The request direction passes true to CopyTo, while ConfirmParameter.ToResSdkIF,
            // which builds a response, passes false.
            new CopyValue().CopyTo(true, tempDataMaps, input, output);
            return output;
        }
        #endregion
    }
}
