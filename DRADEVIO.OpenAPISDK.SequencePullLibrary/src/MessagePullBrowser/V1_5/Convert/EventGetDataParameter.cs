/*
 * Moves the get-data exchange between the v1.5 message library and this library. ToReqSdkIF fills
 * a new ReqGetData with six members of a DevReqExtGetData. ToResMessage fills a new
 * DevResExtGetData with Result, Type and OptionalMessageData from a ResGetData. Both hand the
 * member copying to a new CopyValue instance, passing a boolean and a path table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqGetData
        /// </summary>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Rows pair equal member names. A member added to either type is not named to CopyTo
            // until a row for it is added here.
            string[,] baseList = {
                                     {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                                     {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                                     {"DevReqExtGetData.Session", "ReqGetData.Session"},
                                     {"DevReqExtGetData.User", "ReqGetData.User"},
                                     {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                                     {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                                 };

            var output = new IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtGetData
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Three rows, with the message-side type on the left because true is passed.
            string[,] baseList = {
                                     {"DevResExtGetData.Result", "ResGetData.Result"},
                                     {"DevResExtGetData.Type", "ResGetData.Type"},
                                     {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
