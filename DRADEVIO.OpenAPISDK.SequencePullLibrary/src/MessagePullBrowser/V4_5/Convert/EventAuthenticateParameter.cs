/*
 * Converts authentication traffic in both directions. ToReqSdkIF turns a DevReqExtAuthenticate
 * message into the library's ReqAuthenticate, and ToResMessage turns a ResAuthenticate answer back
 * into a DevResExtAuthenticate message. Each method builds a two-column table of property paths,
 * creates an empty output object and lets CopyValue.CopyTo fill it. The table is the only per-call
 * state.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// ReqAuthenticate
        /// </summary>
        public static SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
           DevReqExtAuthenticate input)
        {
            // Twelve rows map each input path to the ReqAuthenticate path of the same name,
            // including the lower-case theSignedForm as it stands. The declared size 12 must equal
            // the row count or the code does not compile.
            string[,] strParam = new string[12, 2]
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode" },
                { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"   },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" },
            };
            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtAuthenticate
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(
            ResAuthenticate input)
        {
            // In this table the left column names the output type and the right column names the
            // input, the reverse of the request table. There are seven rows, so the size 7 must
            // change with any row added.
            string[,] strParam = new string[7, 2]
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" },
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // True is passed here where ToReqSdkIF passes false, which goes with the swapped
            // column order of this table.
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
