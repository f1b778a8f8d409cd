/*
 * Converts the browser 1.0 authenticate exchange to and from the SDK models by handing CopyValue a
 * table of paired member paths and a fresh target object. The authenticate handler in Receive
 * calls ToReqSdkIF on the incoming device request, passes the result to the application, and then
 * calls ToResMessage on the application's response to build the reply. Each call builds its own
 * table and objects, so nothing is shared between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKSCL = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// Static converter for authentication messages between the browser's 1.0 format and the SDK
    /// models.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// The private constructor stops callers from creating instances, so the class is used only
        /// through its static methods.
        /// </summary>
        private EventAuthenticateParameter()
        {
        }

        #region ToSdkIF
        /// <summary>
        /// The left column names the source member and the right column names the target member, so
        /// the device's Session value lands in the SDK request's Session.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Ten request fields are mapped, including theSignedForm and AnyParameterList; the key
            // names must match the property names on both types exactly.
            string[,] copyKeys = new string[,]{
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
            };

            // A new target is built on every call. Members that have no row in the table stay as
            // the constructor left them.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            // A CopyValue is created per call rather than kept in a field, since this class holds
            // no state.
            CopyValue cl = new CopyValue();
            // false selects the device-to-SDK direction used by every ToReqSdkIF method.
            cl.CopyTo(false, copyKeys, input, output);

            // FileStream has no row in the table, so the authenticate handler in Receive copies it
            // onto this result afterwards.
            return output;

        }
        #endregion

        #region ToResMessage
        /// <summary>
        /// FunctionVersion is not in this table. The Receive handler sets it on the reply in its
        /// finally block.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Response fields returned to the device; Track, UserInformation and AnyParameterList
            // are carried alongside Result and AuthenticationState.
            string[,] copyKeys = new string[,]{
                {"DevResExtAuthenticate.Result",    "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.AuthenticationState", "ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList", "ResAuthenticate.AnyParameterList"},
            };

            // The reply object starts empty, and only the six listed members are filled from the
            // application's response.
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            CopyValue cl = new CopyValue();
            // true selects the SDK-to-device direction.
            cl.CopyTo(true, copyKeys, input, output);

            // Any exception thrown from this method reaches the catch in the Receive handler,
            // which replaces the reply with a generic error Result.
            return output;

        }
        #endregion
    }
}
