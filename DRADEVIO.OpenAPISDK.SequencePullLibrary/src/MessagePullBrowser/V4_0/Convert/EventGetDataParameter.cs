/*
 * Converts the get-data exchange between the MessagePullBrowser 4.0 types and the SequencePull
 * types. ToReqSdkIF fills a new ReqGetData from a DevReqExtGetData. ToResMessage fills a new
 * DevResExtGetData from a ResGetData. Each passes a two-column table of type.property names to
 * CopyValue.CopyTo, with the device-side name always first. The flag passed is false for the
 * incoming request and true for the outgoing response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// A new ReqGetData is created on every call, so no state carries over between requests.
        /// </summary>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {

            // Eight pairs in a table declared as [8, 2]. Besides the usual session and identity
            // fields, it carries Screen, ControlValueList, ObtainCondition and Langcode.
            string[,] keyPairs = new string[8, 2]{ { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                                                   { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                                                   { "DevReqExtGetData.Session", "ReqGetData.Session"},
                                                   { "DevReqExtGetData.User", "ReqGetData.User"},
                                                   { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                                                   { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                                                   { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                                                   { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }

        /// <summary>
        /// Builds the device response; the true flag matches the reversed roles of the two columns.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {

            // Three names: Result, Type and OptionalMessageData. A property of ResGetData not
            // named here is not passed to CopyTo.
            string[,] keyPairs = new string[3, 2]{ { "DevResExtGetData.Result", "ResGetData.Result"},
                                                   { "DevResExtGetData.Type", "ResGetData.Type"},
                                                   { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
