/*
 * Converts between authentication-browser 1.1 message objects and the sequence library's interface
 * objects. Each conversion is described as a table of paired member paths and handed to
 * CopyValue.CopyTo. EventAuthenticateParameter turns a DevReqExtAuthenticate request into a
 * ReqAuthenticate, and a ResAuthenticate result back into a DevResExtAuthenticate.
 * DeviceInfoParameter turns an AppResExtGetDeviceInfo reply into a DeviceInfo. Every method
 * creates a fresh output, lets CopyTo fill it and returns it, so the methods share no state and
 * can be called in any order.
 */
using IFCommon = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using IFSeqAuth = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{

    class EventAuthenticateParameter
    {
        /// <summary>
        /// The private constructor leaves the static conversion methods as the only way to use the
        /// class.
        /// </summary>
        private EventAuthenticateParameter()
        {

        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Each row pairs a member path on the message-library type (first column) with the
            // path on the sequence interface type (second column); here the first column names the
            // input. A member added to either type needs its own row to be paired.
            string[,] CommonSequenceObject = {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            // The flag is false here and in DeviceInfoParameter, where the output is a sequence
            // interface type; it is true in ToResMessage and the 3.5 converter, where the output
            // is a message type.
            new CopyValue().CopyTo(false, CommonSequenceObject, input, output);

            return output;

        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {

            // The column order matches ToReqSdkIF, so the first column now names the output
            // DevResExtAuthenticate and the second the input ResAuthenticate.
            string[,] CommonSequenceObject = {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.AuthenticationState", "ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList", "ResAuthenticate.AnyParameterList"}
            };

            MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            new CopyValue().CopyTo(true, CommonSequenceObject, input, output);

            return output;
        }

    }

    class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {

        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // Fifteen rows, each mapping an AppResExtGetDeviceInfo member to the DeviceInfo member
            // of the same name.
            string[,] CommonSequenceObject = {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, CommonSequenceObject, input, output);

            return output;

        }

    }

    /// <summary>
    /// Holds two strings set together by the constructor; as a struct it is copied by value on
    /// assignment.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
