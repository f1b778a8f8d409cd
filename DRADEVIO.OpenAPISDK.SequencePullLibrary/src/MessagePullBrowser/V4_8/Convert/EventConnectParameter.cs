/*
 * Maps the connect exchange. ToReqSdkIF turns a DevReqExtConnect request into the SDK's
 * ReqConnect. ToResMessage turns the SDK's ResConnect reply into a DevResExtConnect message. Both
 * rely on CopyValue.CopyTo with a paired name table and a newly created output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three rows; unlike most request tables here there is no Session or User row.
            string[,] nameMapping =
            {
                { "DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode","ReqConnect.Langcode" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Session appears only on the reply side of this exchange; the left column names the
            // output DevResExtConnect.
            string[,] nameMapping =
            {
                { "DevResExtConnect.Result","ResConnect.Result" },
                { "DevResExtConnect.Session","ResConnect.Session" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
            // True because the output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
