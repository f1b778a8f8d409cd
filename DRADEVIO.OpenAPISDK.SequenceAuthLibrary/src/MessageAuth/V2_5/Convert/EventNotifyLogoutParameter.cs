/*
 * Maps the version 2.5 logout notification. The device request becomes the interface
 * ReqNotifyLogout, and the interface result becomes the device response. Each direction goes
 * through a CopyValue mapping table whose first column names the message member and whose second
 * names the interface member.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class EventNotifyLogoutParameter
    {
        private EventNotifyLogoutParameter(){}

        public static ReqNotifyLogout ToReqSdkIF (DevReqExtNotifyLogout input)
        {
            // The request carries application registration, device information and user into the
            // interface type.
            string[,] mapps = new string[,] {
                { "DevReqExtNotifyLogout.ApplicationRegistration","ReqNotifyLogout.ApplicationRegistration"},
                { "DevReqExtNotifyLogout.DeviceInformation","ReqNotifyLogout.DeviceInformation"},
                { "DevReqExtNotifyLogout.User","ReqNotifyLogout.User"},
            };

            ReqNotifyLogout res = new ReqNotifyLogout();

            CopyValue cv = new CopyValue();
            // false selects the message-to-interface direction, as in the other event converters.
            cv.CopyTo( false, mapps, input, res);

            return res;
        }

        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // Only Result is named in the response table.
            string[,] mapps = new string[,] {
                {"DevResExtNotifyLogout.Result", "ResNotifyLogout.Result" },
                };

            DevResExtNotifyLogout res = new DevResExtNotifyLogout();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, mapps, input, res);

            return res;
        }
    }
}
