/*
 * Converts the get-data exchange in both directions. ToReqSdkIF carries seven request members,
 * including Screen and ObtainCondition, from the message type into a new ReqGetData. ToResMessage
 * carries eleven response members from ResGetData into a new DevResExtGetData. Each method builds
 * its table, creates its target and passes them to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            String[,] source = new String[7, 2] {
{"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
{"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
{"DevReqExtGetData.Session","ReqGetData.Session"},
{"DevReqExtGetData.User","ReqGetData.User"},
{"DevReqExtGetData.Screen","ReqGetData.Screen"},
{"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
{"DevReqExtGetData.Langcode","ReqGetData.Langcode"}};
            ReqGetData output = new ReqGetData();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // At eleven rows this is the widest response table in these converters. The size must
            // stay equal to the row count, so removing PollingEnd, for example, means lowering the
            // first dimension to 10 in the same edit.
            String[,] source = new String[11, 2] {
{"DevResExtGetData.Result","ResGetData.Result"},
{"DevResExtGetData.Type","ResGetData.Type"},
{"DevResExtGetData.DirectoryList","ResGetData.DirectoryList"},
{"DevResExtGetData.PrintObjectData","ResGetData.PrintObjectData"},
{"DevResExtGetData.Message","ResGetData.Message"},
{"DevResExtGetData.PollingEnd","ResGetData.PollingEnd"},
{"DevResExtGetData.ControlList","ResGetData.ControlList"},
{"DevResExtGetData.BitmapInfo","ResGetData.BitmapInfo"},
{"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
{"DevResExtGetData.FileName","ResGetData.FileName"},
{"DevResExtGetData.theSignedForm","ResGetData.theSignedForm"}};
            DevResExtGetData output = new DevResExtGetData();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
