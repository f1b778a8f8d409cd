/*
 * Converts the Authenticate messages between the MessagePull 2.5 types and the SequencePullLibrary
 * IF types. ToReqSdkIF turns a DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage
 * turns a ResAuthenticate back into a DevResExtAuthenticate. Each method builds a two-column table
 * of "TypeName.Property" strings, creates an empty target, and passes the table with both objects
 * to a new CopyValue. The boolean given to CopyTo follows the table's column order: false when the
 * first column names the input type, true when it names the output type.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// Stateless holder for the two static conversions; the empty constructor is never needed to
    /// call them.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// EventAuthenticateParameter
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// DevReqExtAuthenticateをReqAuthenticateに変換する
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        /// <returns>ReqAuthenticate</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Twelve request rows, each keeping the same property name on both sides, including
            // the lower-case theSignedForm. A property that has no row here is never named to
            // CopyTo.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
    };

            IF.ReqAuthenticateNS.ReqAuthenticate result = new IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copy = new CopyValue();
            // false matches this table's input-first column order.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResAuthenticateをDevResExtAuthenticateに変換する
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The columns are in the reverse order from ToReqSdkIF: the first names the
            // DevResExtAuthenticate property that is written, the second names the ResAuthenticate
            // property that is read. For example, row one pairs DevResExtAuthenticate.Result with
            // ResAuthenticate.Result.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            // true is passed in every ToResMessage in this folder, and each of those methods has
            // an output-first table like the one above.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
