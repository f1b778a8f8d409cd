/*
 * Converts the get-control-data exchange. ToReqSdkIF turns a DevReqExtGetControlData into a
 * ReqGetControlData, and ToResMessage turns the SDK's ResGetControlData into a
 * DevResExtGetControlData. Each method builds a name table, creates a new target, calls
 * CopyValue.CopyTo and returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows. ApplicationRegistration, DeviceInformation, Session and User are also
            // named by most request tables here, and ObtainCondition and Langcode are added to
            // them.
            String[,] source = new String[6, 2] {
{"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
{"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
{"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
{"DevReqExtGetControlData.User","ReqGetControlData.User"},
{"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
{"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}};
            ReqGetControlData output = new ReqGetControlData();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // SelectionData is the member named beside Result for the reply.
            String[,] source = new String[2, 2] {
{"DevResExtGetControlData.Result","ResGetControlData.Result"},
{"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}};
            DevResExtGetControlData output = new DevResExtGetControlData();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
