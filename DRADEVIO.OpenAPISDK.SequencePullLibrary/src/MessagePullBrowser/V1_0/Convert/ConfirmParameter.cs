/*
 * Converts confirmation data in both directions. ToReqMessage copies session, registration and
 * item from the SDK request into a new device request. ToResSdkIF copies result and item from the
 * device response into a new SDK response. Both rule tables keep the device-side type in the first
 * column. The first CopyTo argument is true when filling the device message and false when filling
 * the SDK object.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public ConfirmParameter() { }

        /// <summary>
        /// 変換1。
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(
            global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] copyRules =
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, copyRules, input, output);
            return output;
        }

        /// <summary>
        /// 変換2。
        /// </summary>
        public static global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only result and item have rules, so no other member of the device response is named
            // for copying back.
            string[,] copyRules =
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };

            global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output =
                new global::DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, copyRules, input, output);
            return output;
        }
    }
}
