/*
 * Maps the version 2.5 function-limitation event between the device message types and the
 * interface types through CopyValue. Each mapping row pairs a member path on the message type
 * (first column) with a member path on the interface type (second column). The boolean passed to
 * CopyTo is true when copying from the interface type to the message and false for the reverse
 * direction.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class EventGetFunctionLimitationParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private EventGetFunctionLimitationParameter(){}

        public static DevResExtGetFunctionLimitation ToResMessage (ResGetFunctionLimitation input)
        {
            // Result, User and FunctionLimitation are the members named for the response.
            string[,] mapps = new string[,] {
                {"DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result" },
                {"DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User" },
                {"DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation" },
                };

            DevResExtGetFunctionLimitation res = new DevResExtGetFunctionLimitation();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, mapps, input, res);

            return res;
        }

        public static ReqGetFunctionLimitation ToReqSdkIF (DevReqExtGetFunctionLimitation input)
        {
            // Application registration, device information and user are the members named for the
            // incoming request.
            string[,] mapps = new string[,] {
                { "DevReqExtGetFunctionLimitation.ApplicationRegistration","ReqGetFunctionLimitation.ApplicationRegistration"},
                { "DevReqExtGetFunctionLimitation.DeviceInformation","ReqGetFunctionLimitation.DeviceInformation"},
                { "DevReqExtGetFunctionLimitation.User","ReqGetFunctionLimitation.User"},
            };

            ReqGetFunctionLimitation res = new ReqGetFunctionLimitation();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, mapps, input, res);

            return res;
        }
    }
}
