/*
 * Converts an SDK ReqChangeScreen into the version 4.1 AppReqExtChangeScreen message by handing a
 * path table, the input and a new output object to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using AppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    /// <summary>
    /// Only the static ToReqMessage is usable, since the private constructor blocks instances.
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// REQパラメータ変換(リクエストのインスタンスに変換)
        /// </summary>
        /// <param name="input">入力</param>
        public static AppReqExtChangeScreen.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a message-side path with the SDK-side path it is taken from, six rows
            // in all; a field is named for copying only if it appears here.
            string[,] conv = new string[,]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            // A new output is created on every call and returned after CopyTo fills it.
            AppReqExtChangeScreen.AppReqExtChangeScreen output = new AppReqExtChangeScreen.AppReqExtChangeScreen();
            (new CopyValue()).CopyTo(true, conv, input, output);

            return output;
        }
    }
}
