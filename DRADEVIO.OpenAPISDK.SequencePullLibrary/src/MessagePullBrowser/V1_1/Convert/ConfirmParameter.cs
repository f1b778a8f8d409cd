/*
 * Converts Confirm data in both directions between the SDK interface and MessagePullBrowser 1.1
 * messages. Each method builds a table of property-name pairs, with the MessagePullBrowser-side
 * name first and the SDK-side name second. It then creates a new target object and passes
 * everything to CopyValue.CopyTo. The first argument depends on direction: true when the SDK
 * request is copied into the message, false when the message response is copied into the SDK
 * result. Unlike the other converters here, the constructor is public, although both methods are
 * static.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    /// <summary>
    /// 確認情報パラメータ変換クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {

        }

        /// <summary>
        /// MessagePullBrowser1.1Libraryのアプリメッセージ要求拡張パラメータに変換する。
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // コピー対象のプロパティの一覧
            string[,] propNames = {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}};

            AppReqExtConfirm output = new AppReqExtConfirm();

            CopyValue cp = new CopyValue();
            cp.CopyTo(true, propNames, input, output);

            return output;
        }

        /// <summary>
        /// MessagePullBrowser1.1LibraryのアプリメッセージレスポンスパラメータをSDKI/Fパラメータに変換する。
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // コピー対象のプロパティの一覧
            string[,] propNames = {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}};

            ResConfirm output = new ResConfirm();

            CopyValue cp = new CopyValue();
            // Only Result and Item are mapped back, so any other ResConfirm fields stay as the new
            // instance leaves them.
            cp.CopyTo(false, propNames, input, output);

            return output;
        }
    }
}
