/*
 * Converts the version 3.6 confirm request from the SDK form to the application message, and
 * converts the reply back. Each method passes a path-pair table to CopyValue.CopyTo, with true
 * when the message is the target and false when the SDK object is.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// 確認要求を変換する
        /// </summary>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three members (session, registration and item) are copied from the SDK request into
            // the outgoing message.
            string[,] copyDef = {{"AppReqExtConfirm.Session","ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}};

            AppReqExtConfirm toMessage = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, copyDef, input, toMessage);
            return toMessage;
        }

        /// <summary>
        /// 確認応答を変換する
        /// </summary>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only the result and the item come back into the SDK response.
            string[,] copyDef = {{"AppResExtConfirm.Result","ResConfirm.Result"},
            {"AppResExtConfirm.Item","ResConfirm.Item"}};

            ResConfirm toSdkIf = new ResConfirm();
            new CopyValue().CopyTo(false, copyDef, input, toSdkIf);
            return toSdkIf;
        }
    }
}
