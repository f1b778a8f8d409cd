/*
 * Converts get-control-data requests arriving through message-pull 2.1 into ReqGetControlData, and
 * converts the SDK's ResGetControlData reply into DevResExtGetControlData. Each call creates a new
 * target object and fills it with CopyValue.CopyTo using a table of member-name pairs, so no state
 * is kept between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        } // EventGetControlDataParameter

        static public ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // ObtainCondition and Langcode are carried along with the registration, device,
            // session and user members. A member missing here is not named to CopyTo.
            string[,] copyTable = 
            {
                { "DevReqExtGetControlData.ApplicationRegistration" , "ReqGetControlData.ApplicationRegistration" },
                { "DevReqExtGetControlData.DeviceInformation" , "ReqGetControlData.DeviceInformation" },
                { "DevReqExtGetControlData.Session" , "ReqGetControlData.Session" },
                { "DevReqExtGetControlData.User" , "ReqGetControlData.User" },
                { "DevReqExtGetControlData.ObtainCondition" , "ReqGetControlData.ObtainCondition" },
                { "DevReqExtGetControlData.Langcode" , "ReqGetControlData.Langcode" },
            };

            ReqGetControlData output = new ReqGetControlData();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Result and SelectionData are copied, with the outgoing message in the left column
            // and the ResGetControlData input in the right.
            string[,] copyTable = 
            {
                { "DevResExtGetControlData.Result" , "ResGetControlData.Result" },
                { "DevResExtGetControlData.SelectionData" , "ResGetControlData.SelectionData" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            // true goes with the SDK-to-message direction here, as in every other ToResMessage
            // shown.
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
