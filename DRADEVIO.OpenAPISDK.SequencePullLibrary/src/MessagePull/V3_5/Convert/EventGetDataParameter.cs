/*
 * Converts the get-data exchange, which has the largest ToResMessage table among these converters.
 * ToReqSdkIF copies eight named members of a DevReqExtGetData into a new ReqGetData, and
 * ToResMessage copies thirteen named members of a ResGetData into a new DevResExtGetData. Both
 * leave the copying to CopyValue.CopyTo, passing false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetDataNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        { }
        public static REQEVENT.ReqGetData ToReqSdkIF(DEVREQEXT.DevReqExtGetData input)
        {
            // Besides ApplicationRegistration, DeviceInformation, Session, User and Langcode, the
            // table names Screen, ControlValueList and ObtainCondition. Each is paired with the
            // member of the same name on ReqGetData.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                    {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                    {"DevReqExtGetData.Session", "ReqGetData.Session"},
                    {"DevReqExtGetData.User", "ReqGetData.User"},
                    {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                    {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                    {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                    {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
                };
            REQEVENT.ReqGetData output = new REQEVENT.ReqGetData();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtGetData ToResMessage(RESEVENT.ResGetData input)
        {
            // Thirteen rows, with the first column on the output DevResExtGetData and the second
            // on the input ResGetData. For example, "ResGetData.PollingEnd" is paired with
            // "DevResExtGetData.PollingEnd", and theSignedForm keeps its lower-case spelling on
            // both sides.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetData.Result", "ResGetData.Result"},
                    {"DevResExtGetData.Type", "ResGetData.Type"},
                    {"DevResExtGetData.DirectoryList", "ResGetData.DirectoryList"},
                    {"DevResExtGetData.PrintObjectData", "ResGetData.PrintObjectData"},
                    {"DevResExtGetData.Message", "ResGetData.Message"},
                    {"DevResExtGetData.PollingEnd", "ResGetData.PollingEnd"},
                    {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
                    {"DevResExtGetData.BitmapInfo", "ResGetData.BitmapInfo"},
                    {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                    {"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                    {"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
                    {"DevResExtGetData.FileName", "ResGetData.FileName"},
                    {"DevResExtGetData.theSignedForm", "ResGetData.theSignedForm"}
                };
            DEVRESEXT.DevResExtGetData output = new DEVRESEXT.DevResExtGetData();
            // Any ResGetData member that is not among the thirteen rows is not named to CopyTo.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
