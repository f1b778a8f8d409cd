/*
 * Builds the browser-message form of a notify-authenticate request from the SDK request model.
 * ToReqMessage lists the member paths to transfer as rows of a string table and passes the table,
 * the input and a new output object to CopyValue.CopyTo. The class has only a private constructor
 * and one static method.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// ReqNotifyAuthenticate→AppReqExtNotifyAuthenticateのConvert
    /// </summary>
    class NotifyAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private NotifyAuthenticateParameter()
        {
        }

        /// <summary>
        /// ReqNotifyAuthenticate→AppReqExtNotifyAuthenticate。
        /// </summary>
        /// <param name="input">ReqNotifyAuthenticate</param>
        /// <returns>AppReqExtNotifyAuthenticate</returns>
        public static AppReqExtNotifyAuthenticate ToReqMessage(ReqNotifyAuthenticate input)
        {
            // The first column names members of the output type and the second names the matching
            // members of the input; all nine rows use the same member name on both sides.
            string[,] data = new string[,]
            {
                {"AppReqExtNotifyAuthenticate.ApplicationRegistration"      , "ReqNotifyAuthenticate.ApplicationRegistration"        },
                {"AppReqExtNotifyAuthenticate.AuthenticationDevice"          , "ReqNotifyAuthenticate.AuthenticationDevice"            },
                {"AppReqExtNotifyAuthenticate.ConfirmConnectType"            , "ReqNotifyAuthenticate.ConfirmConnectType"              },
                {"AppReqExtNotifyAuthenticate.AuthenticationState"           , "ReqNotifyAuthenticate.AuthenticationState"             },
                {"AppReqExtNotifyAuthenticate.User"                          , "ReqNotifyAuthenticate.User"                            },
                {"AppReqExtNotifyAuthenticate.Track"                         , "ReqNotifyAuthenticate.Track"                           },
                {"AppReqExtNotifyAuthenticate.Message"                       , "ReqNotifyAuthenticate.Message"                         },
                {"AppReqExtNotifyAuthenticate.UserInformation"               , "ReqNotifyAuthenticate.UserInformation"                 },
                {"AppReqExtNotifyAuthenticate.AnyParameterList"              , "ReqNotifyAuthenticate.AnyParameterList"                },
            };

            AppReqExtNotifyAuthenticate ret = new AppReqExtNotifyAuthenticate();
            // The flag is true, as in the other converters shown that copy from an SDK request
            // into a message request; a new output object is created on every call.
            new CopyValue().CopyTo(true, data, input, ret);
            return ret;
        }
    }
}
