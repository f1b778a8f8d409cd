/*
 * Converts connect traffic for message-pull 2.1: ToReqSdkIF maps a DevReqExtConnect into a
 * ReqConnect, and ToResMessage maps the SDK's ResConnect reply into a DevResExtConnect. Each
 * method fills a new object through CopyValue.CopyTo, driven by a table of paired member names.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        } // EventConnectParameter

        static public ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Only three members are named, so no other member of DevReqExtConnect appears in the
            // call to CopyTo.
            string[,] copyTable = 
            {
                { "DevReqExtConnect.ApplicationRegistration" , "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation" , "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode" , "ReqConnect.Langcode" },
            };

            ReqConnect output = new ReqConnect();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The left column is the output message type and the right column the ResConnect
            // input, the same orientation used by every ToResMessage here.
            string[,] copyTable = 
            {
                { "DevResExtConnect.Result" , "ResConnect.Result" },
                { "DevResExtConnect.Session" , "ResConnect.Session" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtConnectNS.DevResExtConnect();

            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
