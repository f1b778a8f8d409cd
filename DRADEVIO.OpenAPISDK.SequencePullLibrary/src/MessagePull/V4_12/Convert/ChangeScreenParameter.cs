/*
 * Builds the outgoing screen-change request from the SDK-side ReqChangeScreen. A fixed table pairs
 * each member path on the target message with its source path on the input. CopyValue.CopyTo then
 * copies the input into a newly constructed message using that table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    using AppReqExtChangeScreenIF = DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;

    /// <summary>
    /// ChangeScreenParameterの変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor leaves only the static ToReqMessage usable, so no instance of
        /// this class can be created from outside.
        /// </summary>
        private ChangeScreenParameter()
        {
            
        }

        /// <summary>
        /// AppReqExtChangeScreenに変換する
        /// </summary>
        /// <param name="input">変換前(SequencePull.V4_12.IF.ReqChangeScreen)</param>
        /// <returns>変換後(AppReqExtChangeScreen)</returns>
        public static AppReqExtChangeScreenIF ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // 変数宣言
            string[,] mapping = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration",	"ReqChangeScreen.ApplicationRegistration"},   //アプリケーション情報
                {"AppReqExtChangeScreen.Screen",                    "ReqChangeScreen.Screen" },                     //切り替え操作画面
                {"AppReqExtChangeScreen.OptionalMessageInfo",       "ReqChangeScreen.OptionalMessageInfo" }     // オプションメッセージ情報
            };
        
            // メッセージ情報
            AppReqExtChangeScreenIF output = new AppReqExtChangeScreenIF();

            // クラスコピー
            new CopyValue().CopyTo(true, mapping, input, output);

            // Members that have no row in the mapping table keep the defaults of the newly
            // constructed message, so the caller must fill any of them itself.
            return output;
        }
    }
}
