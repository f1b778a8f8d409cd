/*
 * Converts between the SDK confirm models and the browser-message confirm models. Each method
 * builds a two-column table of member paths and passes it to CopyValue.CopyTo along with the
 * source and a new target. The constructor is private, so both methods are used statically and
 * hold no state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// ReqConfirm→AppReqExtConfirmのConvert
    /// </summary>
    class ConfirmParameter
    {   
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// ReqConfirm→AppReqExtConfirm。
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row pairs a member path on the message-side type, in the first column, with one
            // on the SDK-side type, in the second.
            string[,] data = new string[,]
            {
                {"AppReqExtConfirm.Session"                         , "ReqConfirm.Session"                              },
                {"AppReqExtConfirm.ApplicationRegistration"         , "ReqConfirm.ApplicationRegistration"              },
                {"AppReqExtConfirm.Item"                            , "ReqConfirmNS.Item"                               },

            };

            AppReqExtConfirm ret = new AppReqExtConfirm();
            // A new CopyValue is created on every call, and the flag passed here is true.
            new CopyValue().CopyTo(true, data, input, ret);
            return ret;
        }

        /// <summary>
        /// AppResExtConfirm→ResConfirm_SDKIF。
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm_SDKIF</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The column order matches ToReqMessage even though data flows the other way here; the
            // two directions differ only in the boolean passed to CopyTo, which is false in this
            // method.
            string[,] data = new string[,]
            {
                {"AppResExtConfirm.Result"                          , "ResConfirm.Result"                            },  
                {"AppResExtConfirm.Item"                            , "ResConfirm.Item"                          },  
            };

            // A fresh ResConfirm is filled on every call, so the caller owns the returned object.
            ResConfirm ret = new ResConfirm();
            new CopyValue().CopyTo(false, data, input, ret);

            return ret;
        }

    }
}
