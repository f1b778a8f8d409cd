/*
 * Converts the connect exchange between message and library types with CopyValue.CopyTo.
 * ToReqSdkIF moves three paths from DevReqExtConnect into a new ReqConnect. ToResMessage moves
 * Result and Session from ResConnect into a new DevResExtConnect.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {

        }

        /// <summary>
        /// ReqConnect
        /// </summary>
        public static SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(
            DevReqExtConnect input)
        {
            // Unlike the other request tables here, this table has no Session row. CopyTo is given
            // only the registration, device and language paths, and the size 3 must match that
            // count.
            string[,] strParam = new string[3, 2]
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" },
            };
            SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtConnect
        /// </summary>
        public static DevResExtConnect ToResMessage(
            ResConnect input)
        {
            // This reply table carries Session toward the message type, with the output path
            // listed first and the flag true in the call below.
            string[,] strParam = new string[2, 2]
            {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" },
            };
            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
