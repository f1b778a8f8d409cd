/*
 * Converts the confirm exchange of the 2.1 message protocol in both directions. ToReqMessage
 * builds the outgoing AppReqExtConfirm from the SDK's ReqConfirm, and ToResSdkIF turns the
 * received AppResExtConfirm into ResConfirm. Each method builds its own name-pair table on every
 * call and hands it to CopyValue.CopyTo with a fresh output object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// confirmのパラメタ変換を行うクラス
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// The private constructor stops outside code from creating instances, so the class is used
        /// only through its static methods.
        /// </summary>
        private ConfirmParameter() { }

        #region confirm(Request)
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The first column names the message-side member and the second the SDK-side one. The
            // declared [3, 2] must match the number of rows.
            string[,] ResParameterTable = new string[3, 2]{
            { "AppReqExtConfirm.Session", "ReqConfirm.Session" }, 
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            AppReqExtConfirm Output = new AppReqExtConfirm();
            // Passes true because the output here is the message-side type named in the first
            // column.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }
        #endregion

        #region confirm(Response)
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only Result and Item are paired, so other members of the response are not named in
            // this table.
            string[,] ResParameterTable = new string[2, 2]{
            { "AppResExtConfirm.Result", "ResConfirm.Result" }, 
            { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            ResConfirm Output = new ResConfirm();
            // Passes false because the output is the SDK-side ResConfirm.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }

        #endregion
    }
}
