/*
 * Converts an SDK ReqChangeScreen into a MessagePullBrowser 1.1 AppReqExtChangeScreen. It lists
 * six property pairs, each with the message-side name first and the SDK-side name second, and
 * hands them with both objects to CopyValue.CopyTo. The private constructor leaves the static
 * ToReqMessage as the only usable member.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// 画面変更パラメータ変換クラス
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
        /// MessagePullBrowser1.1Libraryの画面変更拡張要求パラメータに変換する。
        /// </summary>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // コピー対象のプロパティの一覧
            string[,] propNames = {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}};

            // A new output object is created on every call, so callers never share a message
            // instance.
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            CopyValue cp = new CopyValue();
            cp.CopyTo(true, propNames, input, output);

            return output;
        }
    }
}
