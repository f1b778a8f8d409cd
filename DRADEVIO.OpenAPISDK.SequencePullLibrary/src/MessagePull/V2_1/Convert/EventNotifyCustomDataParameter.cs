/*
 * Converts custom-data notifications between message-pull 2.1 and the SDK in both directions.
 * ToReqSdkIF maps DevReqExtNotifyCustomData into ReqNotifyCustomData, and ToResMessage maps the
 * SDK's ResNotifyCustomData into DevResExtNotifyCustomData. Each method builds a name table,
 * creates an empty target and hands both to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        } // EventNotifyCustomDataParameter

        static public ReqNotifyCustomData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // CustomValue is copied along with the registration, device, session and user members.
            string[,] copyTable = 
            {
                { "DevReqExtNotifyCustomData.ApplicationRegistration" , "ReqNotifyCustomData.ApplicationRegistration" },
                { "DevReqExtNotifyCustomData.DeviceInformation" , "ReqNotifyCustomData.DeviceInformation" },
                { "DevReqExtNotifyCustomData.Session" , "ReqNotifyCustomData.Session" },
                { "DevReqExtNotifyCustomData.User" , "ReqNotifyCustomData.User" },
                { "DevReqExtNotifyCustomData.CustomValue" , "ReqNotifyCustomData.CustomValue" },
            };

            ReqNotifyCustomData output = new ReqNotifyCustomData();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // Only Result is sent back; no other response member is named.
            string[,] copyTable = 
            {
                { "DevResExtNotifyCustomData.Result" , "ResNotifyCustomData.Result" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

            // true, with the output type in the left column, matching the other response
            // conversions.
            new CopyValue().CopyTo(true, copyTable, input, output);

            // Each call returns a new object, so the caller owns it.
            return output;
        } // ToResMessage
    } // class
} // namespace
