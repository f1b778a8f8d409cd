/*
 * Converts the control-data exchange. A DevReqExtGetControlData message becomes a
 * ReqGetControlData, and a ResGetControlData becomes a DevResExtGetControlData. The member mapping
 * is a table of dotted paths, handed to CopyValue.CopyTo together with the input and a new output;
 * the flag is false for the request and true for the response.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows. ObtainCondition is also named in the get-data request table, and Langcode
            // follows the four common registration, device, session and user members.
            string[,] CopySet =
            {
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation",   "ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session",             "ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User",                "ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition",     "ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode",            "ReqGetControlData.Langcode"}
            };

            IF.ReqGetControlDataNS.ReqGetControlData output = new IF.ReqGetControlDataNS.ReqGetControlData();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Two rows, Result and SelectionData, with the output type's paths in the first column
            // as in every response table here.
            string[,] CopySet =
            {
                {"DevResExtGetControlData.Result",              "ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData",       "ResGetControlData.SelectionData"}
            };

            MessagePull4_13Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessagePull4_13Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
