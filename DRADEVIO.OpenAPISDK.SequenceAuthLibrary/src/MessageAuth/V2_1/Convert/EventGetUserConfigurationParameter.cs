/*
 * Translates the user-configuration exchange: a device request becomes an SDK request, and an SDK
 * response becomes a device response. Each static method builds its own path table on every call.
 * It passes that table, the source and a freshly created destination to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    class EventGetUserConfigurationParameter
    {
        /// <summary>
        /// The private constructor leaves the static methods as the only way to use the class.
        /// </summary>
        private EventGetUserConfigurationParameter() { }

        public static ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input)
        {
            // Rows pair a device-side path (first) with the matching SDK-side path; four members
            // are mapped into the SDK request.
            string[,] ParameterTable = new string[,]
            {
            {"DevReqExtGetUserConfiguration.ApplicationRegistration",      "ReqGetUserConfiguration.ApplicationRegistration"},
            {"DevReqExtGetUserConfiguration.DeviceInformation",            "ReqGetUserConfiguration.DeviceInformation"},
            {"DevReqExtGetUserConfiguration.User",                         "ReqGetUserConfiguration.User"},
            {"DevReqExtGetUserConfiguration.Track",                        "ReqGetUserConfiguration.Track"},
            };
            ReqGetUserConfiguration retObj = new ReqGetUserConfiguration();
            // False, as in every device-to-SDK conversion in these converters.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }


        public static DevResExtGetUserConfiguration ToResMessage(ResGetUserConfiguration input)
        {
            string[,] ParameterTable = new string[,]
            {
            {"DevResExtGetUserConfiguration.Result",               "ResGetUserConfiguration.Result"},
            {"DevResExtGetUserConfiguration.DefaultApplicationInfo","ResGetUserConfiguration.DefaultApplicationInfo"},
            {"DevResExtGetUserConfiguration.MyPanelInfo",           "ResGetUserConfiguration.MyPanelInfo"},
            };

            DevResExtGetUserConfiguration retobj = new DevResExtGetUserConfiguration();
            // True, with the SDK response as the source; the device-side path still sits in the
            // first column.
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }
    }
}
