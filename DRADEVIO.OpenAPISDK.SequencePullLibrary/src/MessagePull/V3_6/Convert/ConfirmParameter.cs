/*
 * Translates Confirm requests and replies between the SDK interface types and the 3.6 message
 * types. ToReqMessage maps session, application registration and item onto AppReqExtConfirm with
 * whole-member copying, and ToResSdkIF maps result and item back onto ResConfirm with per-field
 * copying. Both build a name-pair table and pass it to CopyValue.CopyTo. A small KeyPair struct
 * holding two strings is declared alongside.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert {
    /// <summary>
    /// Confirmパラメーター
    /// </summary>
    class ConfirmParameter {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter() {

        }

        /// <summary>
        /// AppReqExtConfirmクラスに変換
        /// </summary>
        /// <param name="input">変換前のクラス</param>
        /// <returns>変換したAppReqExtConfirmクラス</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm input) {
            // Rows name the output member first and the input member second; the table is rebuilt
            // on every call.
            CopyValue copy = new CopyValue();

            //コピー対象項目ペア
            String[,] copyPair = { { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                   { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                   { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
                                 };

            //Typeクラスの場合、コピー対象項目名が「false」の場合はフィールド単位でコピー可否を判定する。
            //コピー対象項目名に「true」の場合は、項目全体でコピー可否を判定（コピー可否が未設定の場合はnullを代入）して、子階層はコピーしない。
            DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            copy.CopyTo(true, copyPair, input, output);

            return output;
        }

        /// <summary>
        /// ResConfirmクラスに変換
        /// </summary>
        /// <param name="input">変換前のクラス</param>
        /// <returns>変換したResConfirmクラス</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input) {
            // Only Result and Item are mapped from the reply, and the output is a fresh ResConfirm
            // on each call.
            CopyValue copy = new CopyValue();

            //コピー対象項目ペア
            String[,] copyPair = { { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                   { "AppResExtConfirm.Item", "ResConfirm.Item" },
                                 };

            //Typeクラスの場合、コピー対象項目名が「false」の場合はフィールド単位でコピー可否を判定する。
            //コピー対象項目名に「true」の場合は、項目全体でコピー可否を判定（コピー可否が未設定の場合はnullを代入）して、子階層はコピーしない。
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm();
            // The flag is false here, unlike in ToReqMessage, so the reply's Result and Item are
            // decided field by field rather than copied as whole members.
            copy.CopyTo(false, copyPair, input, output);

            return output;
        }
    }

    /// <summary>
    /// キーペア
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        /// <summary>
        /// Sets both keys; a KeyPair made with default instead leaves both as null.
        /// </summary>
        public KeyPair(string key1, string key2) {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
