/*
 * Builds a device change-screen request from the SDK change-screen request. It copies six members
 * named in a rule table and leaves the copy to CopyValue.CopyTo. Each row pairs a member of the
 * device message type (first column) with the matching member of the SDK request type (second
 * column).
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// 変換1。
        /// </summary>
        public static AppReqExtChangeScreen ToReqMessage(
            global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            string[,] copyRules =
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };

            // A new message is made on each call, so this static converter holds no state between
            // calls.
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // The first argument is true here, where data flows from the SDK object into the
            // device message. ConfirmParameter.ToResSdkIF passes false for the reverse direction.
            new CopyValue().CopyTo(true, copyRules, input, output);
            return output;
        }
    }
}
