using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// Static converter between the 3.5 GetControlData messages and the SDK request and response
    /// types; the private constructor keeps it from being instantiated.
    /// </summary>
    class EventGetControlDataParameter
    {

        /// <summary>
        /// Constructor
        /// </summary>
        private EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// ToReqSdkIF()is a method that create a class that matches
        /// the IF of SDK SequenceIF with Message classes.
        /// </summary>
        /// <param name="input">Message</param>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Rows map device request members to SDK request members by path; a member left out of
            // this table stays at its default in the output.
            string[,] normalTable =
            {
                { "DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration" },
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
            };

            ReqGetControlData output = new ReqGetControlData();

            // False is passed for the device-to-SDK direction, unlike the true used when building
            // the response message.
            new CopyValue().CopyTo(false, normalTable, input, output);
            return output;
        }

        /// <summary>
        /// ToResMessage()is a method that create a class that matches
        /// the IF of Message with SDK SequenceIF classes.
        /// </summary>
        /// <param name="input">SDK SequenceIF</param>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Only Result and SelectionData are copied back to the device response.
            string[,] normalTable =
            {
                { "DevResExtGetControlData.Result","ResGetControlData.Result" },
                { "DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData" }
            };

            DevResExtGetControlData output = new DevResExtGetControlData();
            
            new CopyValue().CopyTo(true, normalTable, input, output);
            return output;
        }
    }
}
