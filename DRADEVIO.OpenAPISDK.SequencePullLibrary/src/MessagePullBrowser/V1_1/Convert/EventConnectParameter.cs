/*
 * Converts the connect exchange: DevReqExtConnect from the message library becomes the SDK's
 * ReqConnect, and the SDK's ResConnect becomes DevResExtConnect. Each method pairs same-named
 * members in a table and lets CopyValue.CopyTo fill a new target, which it then returns.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three rows; unlike most request tables in this folder, there is no Session or User
            // row, only registration, device information and language code.
            string[,] CopyTable =
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            ReqConnect outputRes = new ReqConnect();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Result and Session are paired, so the response message's Session is taken from
            // ResConnect.Session.
            string[,] CopyTable =
            {
                {"DevResExtConnect.Result", "ResConnect.Result" },
                {"DevResExtConnect.Session", "ResConnect.Session" }
            };
            DevResExtConnect outputRes = new DevResExtConnect();
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
