/*
 * Converts the connect exchange in both directions. ToReqSdkIF maps a DevReqExtConnect into the
 * SDK's ReqConnect, and ToResMessage maps the SDK's ResConnect back into a DevResExtConnect. Each
 * method builds a table of same-named member paths and lets CopyValue.CopyTo fill a new output
 * object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtConnectNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {

        }

        public static ReqConnect ToReqSdkIF(
            DevReqExtConnect input)
        {
            // Only application registration, device information and language code are paired. The
            // request table has no Session row, while the response table below carries Session
            // back to the device side.
            string[,] args_link = new string[3, 2]{
                { "DevReqExtConnect.ApplicationRegistration" , "ReqConnect.ApplicationRegistration" }
                ,{ "DevReqExtConnect.DeviceInformation" , "ReqConnect.DeviceInformation" }
                ,{ "DevReqExtConnect.Langcode" , "ReqConnect.Langcode" }
            };

            ReqConnect output
                = new ReqConnect();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtConnect ToResMessage(
            ResConnect input)
        {
            string[,] args_link = new string[2, 2]{
                { "DevResExtConnect.Result" , "ResConnect.Result" }
                ,{ "DevResExtConnect.Session" , "ResConnect.Session" }
            };

            DevResExtConnect output
                = new DevResExtConnect();

            CopyValue copyValue = new CopyValue();

            // Passes true because the first column names the output type, DevResExtConnect.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
