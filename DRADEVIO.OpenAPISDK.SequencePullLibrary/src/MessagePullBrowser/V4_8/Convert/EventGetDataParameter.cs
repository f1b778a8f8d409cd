/*
 * Maps the get-data exchange between the message library and the SDK. ToReqSdkIF copies a
 * DevReqExtGetData request into a new ReqGetData. ToResMessage copies the SDK's ResGetData reply
 * into a new DevResExtGetData. Each pairs same-named members in a table and lets CopyValue.CopyTo
 * move the values into the fresh output it returns.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter() { }

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows, the widest request table in this exchange. Left is the input type and
            // right the SDK output, with member names unchanged.
            string[,] nameMapping =
            {
                { "DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session","ReqGetData.Session" },
                { "DevReqExtGetData.User","ReqGetData.User" },
                { "DevReqExtGetData.Screen","ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode","ReqGetData.Langcode" },
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            // False, as for every conversion whose output is an SDK type.
            new CopyValue().CopyTo(false, nameMapping, input, output);
            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Result, Type and OptionalMessageData are listed. The left column names the output
            // DevResExtGetData, the right the input ResGetData.
            string[,] nameMapping =
            {
                { "DevResExtGetData.Result","ResGetData.Result" },
                { "DevResExtGetData.Type","ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // True because the output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
