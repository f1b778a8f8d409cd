/*
 * Converts a version 4.6 device connect request into the SDK's ReqConnect and converts a
 * ResConnect answer back into a device response message. Both static methods hand a table of
 * property paths, the input and a new output object to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Only three properties are carried over; the request side has no Session row, while
            // the response table below supplies Session.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            // The left column is the output type and the right the input, so the order is reversed
            // from the request table.
            string[,] copyMap = new string[,]
            {
                { "DevResExtConnect.Result", "ResConnect.Result"},
                { "DevResExtConnect.Session", "ResConnect.Session"},
            };

            MessagePull4_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessagePull4_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            // The flag is true here, unlike the false passed by ToReqSdkIF.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
