using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Converts the kit's authentication notification into the device message. Each table row pairs
    /// a message field, in the first column, with a kit field, in the second.
    /// </summary>
    class NotifyAuthenticateParameter
    {
        /// <summary>
        /// The private constructor prevents instances, because the conversion is a static method.
        /// </summary>
        private NotifyAuthenticateParameter() { }
        /// <summary>
        /// conversion of parameter
        /// </summary>
        /// <param name="input">return value of Sequence interface reqNotifyAuthenticate</param>
        /// <returns>return value of message</returns>
        static public AppReqExtNotifyAuthenticate ToReqMessage(ReqNotifyAuthenticate input)
        {
            // conversion list
            string[,] ParameterTable = { {"AppReqExtNotifyAuthenticate.ApplicationRegistration",     "ReqNotifyAuthenticate.ApplicationRegistration"}       // Application registration info
                                       , {"AppReqExtNotifyAuthenticate.AuthenticationDevice",        "ReqNotifyAuthenticate.AuthenticationDevice"}          // Authentication device ID
                                       , {"AppReqExtNotifyAuthenticate.ConfirmConnectType",          "ReqNotifyAuthenticate.ConfirmConnectType"}            // Confirming the type necessary for process cancel
                                       , {"AppReqExtNotifyAuthenticate.AuthenticationState",         "ReqNotifyAuthenticate.AuthenticationState"}           // Authentication status
                                       , {"AppReqExtNotifyAuthenticate.User",                        "ReqNotifyAuthenticate.User"}                          // User info
                                       , {"AppReqExtNotifyAuthenticate.Track",                       "ReqNotifyAuthenticate.Track"}                         // Track info
                                       , {"AppReqExtNotifyAuthenticate.Message",                     "ReqNotifyAuthenticate.Message"}                       // Guidance display
                                       , {"AppReqExtNotifyAuthenticate.UserInformation",             "ReqNotifyAuthenticate.UserInformation"}               // Authentication info (multiple)
                                       , {"AppReqExtNotifyAuthenticate.AnyParameterList",            "ReqNotifyAuthenticate.AnyParameterList"}              // Any parameter list
                                       };
            // return value
            AppReqExtNotifyAuthenticate output = new AppReqExtNotifyAuthenticate();
            // conversion of parameter
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            // The flag passed to CopyTo is true here because the output is the message type. The
            // device-to-kit converters in these files pass false. A new pair added to the table
            // must follow the column order used here: message field first, kit field second. Any
            // field left out of the table is not copied to the output.
            return output;
        }
    }
}
