/*
 * Converts the get-control-data exchange. ToReqSdkIF fills a ReqGetControlData from a
 * DevReqExtGetControlData, and ToResMessage fills a DevResExtGetControlData from the SDK's
 * ResGetControlData. Each method creates its own CopyValue and a string table of member pairs, so
 * calls share no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtGetControlDataNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {

        }

        public static ReqGetControlData ToReqSdkIF(
            DevReqExtGetControlData input)
        {
            // Six rows. ObtainCondition and Langcode are paired here in addition to the
            // registration, device, session and user members.
            string[,] args_link = new string[6, 2]{
                { "DevReqExtGetControlData.ApplicationRegistration" , "ReqGetControlData.ApplicationRegistration" }
                ,{ "DevReqExtGetControlData.DeviceInformation" , "ReqGetControlData.DeviceInformation" }
                ,{ "DevReqExtGetControlData.Session" , "ReqGetControlData.Session" }
                ,{ "DevReqExtGetControlData.User" , "ReqGetControlData.User" }
                ,{ "DevReqExtGetControlData.ObtainCondition" , "ReqGetControlData.ObtainCondition" }
                ,{ "DevReqExtGetControlData.Langcode" , "ReqGetControlData.Langcode" }
            };

            ReqGetControlData output
                = new ReqGetControlData();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtGetControlData ToResMessage(
            ResGetControlData input)
        {
            // Two rows: Result and SelectionData. The declared dimensions must stay equal to the
            // number of rows listed.
            string[,] args_link = new string[2, 2]{
                { "DevResExtGetControlData.Result" , "ResGetControlData.Result" }
                ,{ "DevResExtGetControlData.SelectionData" , "ResGetControlData.SelectionData" }
            };

            DevResExtGetControlData output
                = new DevResExtGetControlData();

            CopyValue copyValue = new CopyValue();

            // Passes true, as every response conversion in this folder does, since the first
            // column names the output.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
