/*
 * Handles the connect handshake conversion. ToReqSdkIF copies application registration, device
 * information and language code from the device request into a new ReqConnect. ToResMessage copies
 * Result and Session from the SequencePull ResConnect into a new DevResExtConnect. Both pass a
 * name-pair table and a direction flag to CopyValue.CopyTo: false toward SequencePull, true toward
 * the device message.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {

            // Three rows, and unlike most other request tables there is no Session or User row.
            string[,] keyPairs = new string[3, 2]{ { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                                                   { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                                                   { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;
        }

        /// <summary>
        /// The output is the device message and the input the SequencePull reply; the flag below is
        /// true for this direction.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {

            // Session travels in the response here rather than in the request.
            string[,] keyPairs = new string[2, 2]{ { "DevResExtConnect.Result", "ResConnect.Result"},
                                                   { "DevResExtConnect.Session", "ResConnect.Session"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;
   
        }
    }
}
