/*
 * Converts a sequence-pull ReqSetJobReceiptState request into the message-pull-browser 4.1
 * AppReqExtSetJobReceiptState request. ToReqMessage creates an empty target and passes
 * CopyValue.CopyTo a table that pairs member paths on the two types, so ApplicationRegistration,
 * Session and StartKeyState are the members named for copying.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using appt = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS;
using at = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    ///<summary>
    ///SetJobReceiptStateメソッド用の変換クラスです。
    ///</summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private SetJobReceiptStateParameter() { }

        ///%lang:ja%
        ///<summary>
        ///SetJobReceiptStateメソッドの要求情報を変換します。
        ///</summary>
        ///<param name="input">変換元のSetJobReceiptStateパラメタ</param>
        ///<returns>変換後のSetJobReceiptStateパラメタ</returns>
        public static appt.AppReqExtSetJobReceiptState ToReqMessage(at.ReqSetJobReceiptState input)
        {
            // Each row pairs a path on the output type (first column) with the same-named path on
            // the input type (second column). A member missing from this table is not named to
            // CopyTo.
            string[,] orgcopyList = {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            appt.AppReqExtSetJobReceiptState buf = new appt.AppReqExtSetJobReceiptState();
            CopyValue cvalue = new CopyValue();

            // The new buf is returned exactly as CopyTo leaves it.
            cvalue.CopyTo(true, orgcopyList, input, buf);

            return buf;
        }
    }
}
