/*
 * Converts the get-data exchange: the message library's DevReqExtGetData becomes the SDK's
 * ReqGetData, and the SDK's ResGetData becomes DevResExtGetData. Each method builds its own
 * path-pair table, creates an empty target and passes both to CopyValue.CopyTo before returning
 * the target. No state is shared.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six request rows, including Screen and Langcode, each pairing a member with the
            // same-named member on the SDK side.
            string[,] CopyTable =
            {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                {"DevReqExtGetData.Session", "ReqGetData.Session" },
                {"DevReqExtGetData.User", "ReqGetData.User" },
                {"DevReqExtGetData.Screen", "ReqGetData.Screen" },
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            ReqGetData outputRes = new ReqGetData();
            new CopyValue().CopyTo(false, CopyTable, input, outputRes);
            return outputRes;
        }
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Three rows: Result, Type and OptionalMessageData, with the message path first and
            // the SDK path second.
            string[,] CopyTable =
            {
                {"DevResExtGetData.Result", "ResGetData.Result" },
                {"DevResExtGetData.Type", "ResGetData.Type" },
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            DevResExtGetData outputRes = new DevResExtGetData();
            // Called with true, the flag used by every SDK-to-message conversion here.
            new CopyValue().CopyTo(true, CopyTable, input, outputRes);
            return outputRes;
        }
    }
}
