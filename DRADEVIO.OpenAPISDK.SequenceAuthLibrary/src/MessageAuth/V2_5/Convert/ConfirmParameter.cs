/*
 * Converts the confirm request from the SDK type to the 2.5 message library type, and the confirm
 * response from the message type back to the SDK type. Each conversion goes through
 * CopyValue.CopyTo with a path table whose column 0 holds message paths. The flag is true for the
 * SDK-to-message request and false for the message-to-SDK response.
 */
using System;
using System.Collections.Generic;

using SdkIf = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using Msg = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// Event処理に関するSDK⇔Message間変換
    /// </summary>
    class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// Messageクラスに処理開始要求パラメータを埋めます。
        /// </summary>
        /// <param name="input">処理開始要求</param>
        /// <returns>Messageクラスに処理開始要求パラメータ</returns>
        static public Msg.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SdkIf.ReqConfirmNS.ReqConfirm input)
        {
            // Three rows, sized [3, 2], so changing the row count means changing the declared size
            // too.
            string[,] DataMap = new string[3, 2]{
                {"AppReqExtConfirm.Session",
                    "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration",
                    "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item",
                    "ReqConfirmNS.Item"}
            };

            Msg.AppReqExtConfirmNS.AppReqExtConfirm ret = new Msg.AppReqExtConfirmNS.AppReqExtConfirm();
            // True: ret, the message request, is the destination.
            new CopyValue().CopyTo(true, DataMap, input, ret);
            return ret;
        }

        /// <summary>
        /// SdkIFに処理開始応答パラメータを埋めます。
        /// </summary>
        /// <param name="input">処理開始応答</param>
        /// <returns>SdkIFに処理開始応答パラメータ</returns>
        static public SdkIf.ResConfirmNS.ResConfirm ToResSdkIF(Msg.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Two rows, Result and Item; Session and ApplicationRegistration are not listed for
            // the response.
            string[,] DataMap = new string[2, 2]{
                {"AppResExtConfirm.Result",
                    "ResConfirm.Result"},
                {"AppResExtConfirm.Item",
                    "ResConfirm.Item"}
            };

            SdkIf.ResConfirmNS.ResConfirm ret = new SdkIf.ResConfirmNS.ResConfirm();
            // False: the SDK response ret is the destination.
            new CopyValue().CopyTo(false, DataMap, input, ret);
            return ret;
        }
    }
}
