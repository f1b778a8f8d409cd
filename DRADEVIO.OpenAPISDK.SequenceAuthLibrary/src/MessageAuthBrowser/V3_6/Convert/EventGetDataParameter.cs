/*
 * Converts the get-data exchange. A device request becomes an SDK request carrying application,
 * device, screen and language fields, and the SDK response becomes a device response carrying
 * result, type and optional message data. Both static methods build their table on each call and
 * let CopyValue.CopyTo fill a new destination.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    class EventGetDataParameter
    {
        private EventGetDataParameter() { }
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Each row names the device request member first and its SDK counterpart second.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtGetData.ApplicationRegistration",                "ReqGetData.ApplicationRegistration"},
            {"DevReqExtGetData.DeviceInformation",                      "ReqGetData.DeviceInformation"},
            {"DevReqExtGetData.Screen",                                 "ReqGetData.Screen"},
            {"DevReqExtGetData.Langcode",                               "ReqGetData.Langcode"},
            };
            ReqGetData retObj = new ReqGetData();
            // False marks the device-to-SDK direction; ToResMessage below passes true.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }

        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtGetData.Result",                  "ResGetData.Result"},
            {"DevResExtGetData.Type",                   "ResGetData.Type"},
            {"DevResExtGetData.OptionalMessageData",      "ResGetData.OptionalMessageData"},
            };

            DevResExtGetData retobj = new DevResExtGetData();
            // The SDK response is the source here, so the flag is true; the table still lists the
            // device path first.
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }
    }
}
