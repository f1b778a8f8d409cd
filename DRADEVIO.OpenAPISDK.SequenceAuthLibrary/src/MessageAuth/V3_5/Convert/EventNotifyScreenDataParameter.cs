/*
 * Maps the version 3.5 screen-data notification from a device. ToReqSdkIF turns the device message
 * into ReqNotifyScreenData, carrying registration, device information, screen, control values and
 * language code. ToResMessage turns the interface result back into the device response. Both go
 * through CopyValue, with the message member in the first column of each row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// The private constructor prevents instances; callers use the static methods.
        /// </summary>
        private EventNotifyScreenDataParameter(){}

        public static ReqNotifyScreenData ToReqSdkIF (DevReqExtNotifyScreenData input)
        {
            string[,] mapps = new string[,] {
                { "DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"},
                { "DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"},
                { "DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"},
                { "DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"},
                { "DevReqExtNotifyScreenData.Langcode","ReqNotifyScreenData.Langcode"},
            };

            ReqNotifyScreenData res = new ReqNotifyScreenData();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-interface direction.
            cv.CopyTo( false, mapps, input, res);

            return res;
        }

        public static DevResExtNotifyScreenData ToResMessage (ResNotifyScreenData input)
        {
            string[,] mapps = new string[,] {
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" },
                };

            DevResExtNotifyScreenData res = new DevResExtNotifyScreenData();

            CopyValue cv = new CopyValue();
            // true is passed for the interface-to-message direction, and only Result is named in
            // the table.
            cv.CopyTo(true, mapps, input, res);

            return res;
        }

    }
}
