/*
 * Converts a DevReqExtGetControlData message into the SDK ReqGetControlData, and an SDK
 * ResGetControlData back into a DevResExtGetControlData message. Each conversion builds a table of
 * paired property paths, creates an empty output object and lets CopyValue.CopyTo fill it from the
 * input.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class EventGetControlDataParameter
    {
        /// <summary>
        /// No instances are made; only the static methods are used.
        /// </summary>
        private EventGetControlDataParameter() { }

        public static ReqGetControlData
            ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Four rows, one per member carried over: ApplicationRegistration, DeviceInformation,
            // ObtainCondition and Langcode; the left column names the message type, the right the
            // SDK type.
            string[,] paramDef = new string[4, 2] {
            { "DevReqExtGetControlData.ApplicationRegistration",
                "ReqGetControlData.ApplicationRegistration" },
            { "DevReqExtGetControlData.DeviceInformation",
                "ReqGetControlData.DeviceInformation" },
            { "DevReqExtGetControlData.ObtainCondition",
                "ReqGetControlData.ObtainCondition" },
            { "DevReqExtGetControlData.Langcode",
                "ReqGetControlData.Langcode" }};

            ReqGetControlData output = new ReqGetControlData();

            new CopyValue().CopyTo(false, paramDef, input, output);

            return output;
        }

        public static DevResExtGetControlData
            ToResMessage(ResGetControlData input)
        {
            // Two rows, for Result and SelectionData; the message-side path stays in the left
            // column even though the SDK object is the input here.
            string[,] paramDef = new string[2, 2] {
            { "DevResExtGetControlData.Result",
                "ResGetControlData.Result" },
            { "DevResExtGetControlData.SelectionData",
                "ResGetControlData.SelectionData" }};

            DevResExtGetControlData output
                = new DevResExtGetControlData();

            // true is passed here, while the request direction in ToReqSdkIF passes false.
            new CopyValue().CopyTo(true, paramDef, input, output);

            return output;
        }

    }
}
