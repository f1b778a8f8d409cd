/*
 * Handles the function-limitation exchange with the browser 3.5 library. ToReqSdkIF turns a device
 * request into the SDK request, and ToResMessage turns the SDK response into the device response
 * message. Each copies a fixed list of members through CopyValue.CopyTo into a new instance,
 * passing false when filling the SDK type and true when filling the library message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    class EventGetFunctionLimitationParameter
    {
        private EventGetFunctionLimitationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation input)
        {
            // Result, User and FunctionLimitation are the only response members copied; anything
            // else on the message keeps its default.
            string[,] copyList = { 
                { "DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result" },
                { "DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User" },
                { "DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation" }
                                 };

            MessageAuthBrowser3_5Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation retValue = new MessageAuthBrowser3_5Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
            new CopyValue().CopyTo(true, copyList, input, retValue);

            return retValue;
        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation ToReqSdkIF(MessageAuthBrowser3_5Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation input)
        {
            // Only ApplicationRegistration, DeviceInformation and User are read from the device
            // request.
            string[,] copyList = { 
                { "DevReqExtGetFunctionLimitation.ApplicationRegistration", "ReqGetFunctionLimitation.ApplicationRegistration" },
                { "DevReqExtGetFunctionLimitation.DeviceInformation", "ReqGetFunctionLimitation.DeviceInformation" },
                { "DevReqExtGetFunctionLimitation.User", "ReqGetFunctionLimitation.User" }
                                 };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation retValue = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation();
            new CopyValue().CopyTo(false, copyList, input, retValue);

            return retValue;
        }
    }
}
