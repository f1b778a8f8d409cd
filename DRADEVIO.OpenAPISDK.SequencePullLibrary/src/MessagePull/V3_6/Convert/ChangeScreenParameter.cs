/*
 * Converts the SDK ChangeScreen request into the 3.6 AppReqExtChangeScreen message by handing a
 * table of member-name pairs to CopyValue.CopyTo. The class is a static helper, and its private
 * constructor blocks instances.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert {
    /// <summary>
    /// ChangeScreenパラメーター
    /// </summary>
    class ChangeScreenParameter {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// AppReqExtChangeScreenクラスに変換
        /// </summary>
        /// <param name="input">変換前のクラス</param>
        /// <returns>変換したAppReqExtChangeScreenクラス</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input) {
            // Each row pairs a path on the output message (first column) with the path on the SDK
            // input (second column), written as class.member. Here the application registration,
            // screen and optional message info are mapped.
            CopyValue copy = new CopyValue();

            //コピー対象項目ペア
            String[,] copyPair = { { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                   { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                   { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                                 };

            //Typeクラスの場合、コピー対象項目名が「false」の場合はフィールド単位でコピー可否を判定する。
            //コピー対象項目名に「true」の場合は、項目全体でコピー可否を判定（コピー可否が未設定の場合はnullを代入）して、子階層はコピーしない。
            DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            copy.CopyTo(true, copyPair, input, output);

            // A new output is built on each call, so nothing carries over between conversions.
            return output;
        }
    }
}
