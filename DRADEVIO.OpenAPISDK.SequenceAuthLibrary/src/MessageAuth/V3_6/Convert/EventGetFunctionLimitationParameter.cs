/*
 * Converts the version 3.6 function limitation query between device message types and SDK
 * interface types. The incoming device request is copied into a ReqGetFunctionLimitation, and the
 * SDK response is copied into a DevResExtGetFunctionLimitation. Both go through CopyValue.CopyTo
 * with a path-pair table and a new target, using true when the message is the target and false
 * otherwise.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class EventGetFunctionLimitationParameter
    {
        private EventGetFunctionLimitationParameter()
        {
        }

        /// <summary>
        /// 機能制限取得を変換する
        /// </summary>
        public static DevResExtGetFunctionLimitation ToResMessage(ResGetFunctionLimitation input)
        {
            // The response carries the result, the user and the limitation data. The user is
            // copied back from the SDK response, not taken from the request.
            string[,] copyDef = {{"DevResExtGetFunctionLimitation.Result","ResGetFunctionLimitation.Result"},
            {"DevResExtGetFunctionLimitation.User","ResGetFunctionLimitation.User"},
            {"DevResExtGetFunctionLimitation.FunctionLimitation","ResGetFunctionLimitation.FunctionLimitation"}};

            DevResExtGetFunctionLimitation toMessage = new DevResExtGetFunctionLimitation();
            new CopyValue().CopyTo(true, copyDef, input, toMessage);
            return toMessage;
        }

        /// <summary>
        /// 機能制限取得要求を変換する
        /// </summary>
        public static ReqGetFunctionLimitation ToReqSdkIF(DevReqExtGetFunctionLimitation input)
        {
            // Only registration, device information and user are taken from the request. Any other
            // member of the SDK request stays at its default.
            string[,] copyDef = {{"DevReqExtGetFunctionLimitation.ApplicationRegistration","ReqGetFunctionLimitation.ApplicationRegistration"},
            {"DevReqExtGetFunctionLimitation.DeviceInformation","ReqGetFunctionLimitation.DeviceInformation"},
            {"DevReqExtGetFunctionLimitation.User","ReqGetFunctionLimitation.User"}};

            ReqGetFunctionLimitation toSdkIf = new ReqGetFunctionLimitation();
            // False here because the SDK request is being filled from the device message.
            new CopyValue().CopyTo(false, copyDef, input, toSdkIf);
            return toSdkIf;
        }
    }    
}
