/*
 * Converts the connection-confirmation exchange: ToResMessage turns the SDK response into a device
 * response, and ToReqSdkIF turns a device request into an SDK request. Each method builds a small
 * path table on every call and passes it to CopyValue.CopyTo with a new destination.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    class EventConfirmConnectParameter
    {
        private EventConfirmConnectParameter() { }

        public static DevResExtConfirmConnect ToResMessage(ResConfirmConnect input)
        {
            // A single row maps only Result back to the device.
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtConfirmConnect.Result",              "ResConfirmConnect.Result"},
            };

            DevResExtConfirmConnect retobj = new DevResExtConfirmConnect();
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }

        public static ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // The SDK request receives ApplicationRegistration and DeviceInformation; the rows
            // keep the device path first.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtConfirmConnect.ApplicationRegistration",             "ReqConfirmConnect.ApplicationRegistration"},
            {"DevReqExtConfirmConnect.DeviceInformation",                   "ReqConfirmConnect.DeviceInformation"},
            };
            ReqConfirmConnect retObj = new ReqConfirmConnect();
            // False because the SDK object is the destination here.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }
    }
}
