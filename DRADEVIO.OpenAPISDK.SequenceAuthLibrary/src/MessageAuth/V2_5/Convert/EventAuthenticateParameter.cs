/*
 * Converts the authentication event between version 2.5 message types and SDK interface types.
 * Each direction passes a table of dotted member paths to CopyValue.CopyTo, together with a new
 * target object. The request is copied from message to SDK and the response from SDK to message.
 */
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// Event通知の認証情報変換　クラス
    /// (SDKIF→メッセージ、メッセージ→SDKIF両方向の変換で使用する場合)
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// The private constructor prevents instances; the class exposes only static converters.
        /// </summary>
        private EventAuthenticateParameter()
        {
        }

        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // These paths are plain strings, so the compiler does not check them against the
            // types. Renaming a member, including one spelled like theSignedForm, means editing
            // the matching string here too.
            string[,] CopyMap =
            {
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.Screen","ReqAuthenticate.Screen"}
            };

            ReqAuthenticate output = new ReqAuthenticate();

            // The flag is false here, where the target is the SDK request object.
            new CopyValue().CopyTo(false, CopyMap, input, output);

            return output;
        }

        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The message path is still listed first even though the message is now the target;
            // the second column names the SDK source.
            string[,] CopyMap =
            {
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.ParameterReset","ResAuthenticate.ParameterReset"},
                {"DevResExtAuthenticate.AuthenticationState","ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList","ResAuthenticate.AnyParameterList"}
            };

            DevResExtAuthenticate output = new DevResExtAuthenticate(); // Messageのクラス宣言

            // The flag is true here, where the target is the message object, the opposite of
            // ToReqSdkIF.
            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }
    }
}
