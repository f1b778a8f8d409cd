/*
 * Converts the version 3.5 account map request and response between device message types and SDK
 * interface types. Each method builds a table pairing a message member path with an SDK member
 * path and passes it to CopyValue.CopyTo with a new target. The flag is false when filling the SDK
 * request and true when filling the response message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    class EventGetAccountMapParameter
    {
        /// <summary>
        /// Private constructor; only the static converters are used.
        /// </summary>
        private EventGetAccountMapParameter()
        {
        }

        /// <summary>
        /// アカウント情報取得を変換する
        /// </summary>
        public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            // Five request members are copied, including the map type and the fax map request.
            // Members without a row stay at their defaults in the SDK object.
            string[,] copyDef = {{"DevReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
            {"DevReqExtGetAccountMap.DeviceInformation","ReqGetAccountMap.DeviceInformation"},
            {"DevReqExtGetAccountMap.User","ReqGetAccountMap.User"},
            {"DevReqExtGetAccountMap.AccountMapType","ReqGetAccountMap.AccountMapType"},
            {"DevReqExtGetAccountMap.FaxMapRequest","ReqGetAccountMap.FaxMapRequest"}};

            ReqGetAccountMap toSdkIf = new ReqGetAccountMap();
            // False marks the SDK object as the target here.
            new CopyValue().CopyTo(false, copyDef, input, toSdkIf);
            return toSdkIf;
        }

        /// <summary>
        /// アカウント情報取得を変換する
        /// </summary>
        public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            // AccountMapType appears in both the request and the response tables, so the response
            // repeats the type the handler sets in ResGetAccountMap.
            string[,] copyDef = {{"DevResExtGetAccountMap.Result","ResGetAccountMap.Result"},
            {"DevResExtGetAccountMap.AccountMapType","ResGetAccountMap.AccountMapType"},
            {"DevResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}};

            DevResExtGetAccountMap toMessage = new DevResExtGetAccountMap();
            // True marks the device message as the target, the opposite of ToReqSdkIF.
            new CopyValue().CopyTo(true, copyDef, input, toMessage);            
            return toMessage;
        }
    }
}
