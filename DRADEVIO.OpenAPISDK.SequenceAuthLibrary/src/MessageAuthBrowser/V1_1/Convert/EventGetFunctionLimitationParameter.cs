/*
 * Converts the function-limitation exchange between device-side message types and SDK interface
 * types with two static methods, one for each direction. Each method builds a path table with a
 * collection initializer, creates an empty destination and lets CopyValue.CopyTo fill it from the
 * input.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventGetFunctionLimitationParameter
    {
        private EventGetFunctionLimitationParameter() { }
        /**
        * レスポンスパラメータ→イベントレスポンスパラメータ
        * 
        * @param input レスポンスパラメータ
        * @return イベントレスポンスパラメータ
        */
        public static DevResExtGetFunctionLimitation ToResMessage(ResGetFunctionLimitation input)
        {
            // Each row names the device response member first and the SDK response member second;
            // three members are mapped.
            string[,] ParameterTable =
            {
                 {"DevResExtGetFunctionLimitation.Result",               "ResGetFunctionLimitation.Result"},
                 {"DevResExtGetFunctionLimitation.User",                "ResGetFunctionLimitation.User"},
                 {"DevResExtGetFunctionLimitation.FunctionLimitation",  "ResGetFunctionLimitation.FunctionLimitation"},
            };

            DevResExtGetFunctionLimitation retobj = new DevResExtGetFunctionLimitation();
            // The flag is true for this SDK-to-device direction and false in ToReqSdkIF below.
            new CopyValue().CopyTo(true, ParameterTable, input, retobj);
            return retobj;
        }

        /**
        * イベントリクエストパラメータ→リクエストパラメータ
        * 
        * @param input イベントリクエストパラメータ
        * @return リクエストパラメータ
        */
        public static ReqGetFunctionLimitation ToReqSdkIF(DevReqExtGetFunctionLimitation input)
        {
            // Only ApplicationRegistration, DeviceInformation and User are mapped into the SDK
            // request.
            string[,] ParameterTable =
            {
                {"DevReqExtGetFunctionLimitation.ApplicationRegistration",   "ReqGetFunctionLimitation.ApplicationRegistration"},
                {"DevReqExtGetFunctionLimitation.DeviceInformation",         "ReqGetFunctionLimitation.DeviceInformation"},
                {"DevReqExtGetFunctionLimitation.User",                     "ReqGetFunctionLimitation.User"},
            };
            ReqGetFunctionLimitation retObj = new ReqGetFunctionLimitation();
            // False because the SDK request is the destination; the table still lists the device
            // path first.
            new CopyValue().CopyTo(false, ParameterTable, input, retObj);
            return retObj;
        }
    }
}
