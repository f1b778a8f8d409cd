/*
 * Converts logout notifications between the MessageAuth 3.5 message types and the SDK interface
 * types through CopyValue. Requests are copied into ReqNotifyLogout with three mapped members.
 * Responses copy only the result into DevResExtNotifyLogout.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    class EventNotifyLogoutParameter
    {
        private EventNotifyLogoutParameter()
        {
        }

        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // Registration, device and user sections are mapped; any other member of the message
            // is not copied.
            string[,] list = new string[3, 2]{
            { "DevReqExtNotifyLogout.ApplicationRegistration" , "ReqNotifyLogout.ApplicationRegistration" },
            { "DevReqExtNotifyLogout.DeviceInformation" , "ReqNotifyLogout.DeviceInformation" },
            { "DevReqExtNotifyLogout.User" , "ReqNotifyLogout.User" }};

            ReqNotifyLogout output = new ReqNotifyLogout();
            CopyValue _value = new CopyValue();
            _value.CopyTo(false, list, input, output);

            return output;
        }

        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // The reply carries only the result, so the table has one row.
            string[,] list = new string[1, 2]{ 
                 {"DevResExtNotifyLogout.Result", "ResNotifyLogout.Result"} };

            DevResExtNotifyLogout output = new DevResExtNotifyLogout();
            CopyValue _value = new CopyValue();
            _value.CopyTo(true, list, input, output);

            return output;
        }

    }
}
