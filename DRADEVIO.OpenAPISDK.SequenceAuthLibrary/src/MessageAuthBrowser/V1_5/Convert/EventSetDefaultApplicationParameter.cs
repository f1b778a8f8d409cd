/*
 * Converts the set-default-application event for the 1.5 browser message library. ToReqSdkIF maps
 * a received device request onto a new SDK request, and ToResMessage maps the SDK response onto a
 * new device response for sending. Neither method keeps state: each builds a local table pairing
 * message property names with SDK property names, creates an empty target and a CopyValue, and
 * returns the target after CopyTo. The first CopyTo argument is false for the request direction
 * and true for the response direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{

using ContainerDevReqExtSetDefaultApplication = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtSetDefaultApplicationNS.DevReqExtSetDefaultApplication;
using ContainerDevResExtSetDefaultApplication = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication;
using ContainerReqSetDefaultApplication = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication;
using ContainerResSetDefaultApplication = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS.ResSetDefaultApplication;


    /// <summary>
    /// EventSetDefaultApplication
    /// </summary>
    internal class EventSetDefaultApplicationParameter 
    {
        /// <summary>
    /// EventSetDefaultApplicationParameterデフォルトコンストラクタ
    /// </summary>
        private EventSetDefaultApplicationParameter()
        {
            // Private constructor; the class is used only through its static methods.
            return;
        }

        /// <summary>
    /// SDKIFからDevReqExtSetDefaultApplication要求受信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerReqSetDefaultApplication ToReqSdkIF(ContainerDevReqExtSetDefaultApplication input)
        {
            // Six request rows, with DevReqExtSetDefaultApplication names first and
            // ReqSetDefaultApplication names second: ApplicationRegistration, DeviceInformation,
            // User, DefaultApplicationInfo, Track and Langcode.
            var parameterTable = new string[,]     {   { "DevReqExtSetDefaultApplication.ApplicationRegistration", "ReqSetDefaultApplication.ApplicationRegistration" }
                                                      , { "DevReqExtSetDefaultApplication.DeviceInformation", "ReqSetDefaultApplication.DeviceInformation" }
                                                      , { "DevReqExtSetDefaultApplication.User", "ReqSetDefaultApplication.User" }
                                                      , { "DevReqExtSetDefaultApplication.DefaultApplicationInfo", "ReqSetDefaultApplication.DefaultApplicationInfo" }
                                                      , { "DevReqExtSetDefaultApplication.Track", "ReqSetDefaultApplication.Track" }
                                                      , { "DevReqExtSetDefaultApplication.Langcode", "ReqSetDefaultApplication.Langcode" } };

            var output = new ContainerReqSetDefaultApplication();
            var copy = new CopyValue();
            // False is passed for this inbound conversion that produces the SDK request.
            copy.CopyTo(false, parameterTable, input, output);

            return output;

        }

        /// <summary>
        /// SDKIFからDevResExtSetDefaultApplication応答送信への変換メソッド
        /// </summary>
        /// <param name="input">SDKのレスポンスパラメーター</param>
        /// <returns>パラメータ</returns>
        public static ContainerDevResExtSetDefaultApplication ToResMessage(ContainerResSetDefaultApplication input)
        {
            // The response rows are Result and Message.
            var parameterTable = new string[,]     {   { "DevResExtSetDefaultApplication.Result", "ResSetDefaultApplication.Result" }
                                                      , { "DevResExtSetDefaultApplication.Message", "ResSetDefaultApplication.Message" } };

            var output = new ContainerDevResExtSetDefaultApplication();
            var copy = new CopyValue();
            // True is passed for this outbound conversion that produces the device response.
            copy.CopyTo(true, parameterTable, input, output);

            return output;
        }


    }
}
