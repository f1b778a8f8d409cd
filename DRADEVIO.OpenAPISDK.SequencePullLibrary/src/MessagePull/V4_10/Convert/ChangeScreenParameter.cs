/*
 * Converts an SDK screen-change request into the 4.10 message library's AppReqExtChangeScreen. It
 * passes a table of paired field paths, the input and a newly created output object to
 * CopyValue.CopyTo, then returns that output. The class is used only through its static method,
 * because its constructor is private.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtChangeScreenNS;
using AppReqUILibMessage4_10 = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// 画面遷移機能変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// パラメータ変換
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換パラメータ</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a target path on the message type with a source path on the SDK type,
            // and three fields are mapped.
            string[,] changeScreenParam =
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            CopyValue convert = new CopyValue();
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            convert.CopyTo(true, changeScreenParam, input, output);

            return output;
        }
    }
}
