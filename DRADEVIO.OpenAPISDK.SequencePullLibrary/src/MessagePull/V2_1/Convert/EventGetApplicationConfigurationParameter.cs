/*
 * Converts get-application-configuration exchanges between the message-pull 2.1 types and the SDK
 * types. The request path turns a DevReqExtGetApplicationConfiguration into a
 * ReqGetApplicationConfiguration, copying the registration, device, session and user members. The
 * response path turns a ResGetApplicationConfiguration into a DevResExtGetApplicationConfiguration
 * with Result and PrintSetting. Each method creates the target, passes it with the input and a
 * name table to CopyValue.CopyTo, and returns it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    /// <summary>
    /// A stateless holder for two static conversions; no instance is needed to call them.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        } // EventGetApplicationConfigurationParameter

        static public ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows, each keeping the member name and changing only the type prefix from the
            // message type to the SDK type.
            string[,] copyTable = 
            {
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration" , "ReqGetApplicationConfiguration.ApplicationRegistration" },
                { "DevReqExtGetApplicationConfiguration.DeviceInformation" , "ReqGetApplicationConfiguration.DeviceInformation" },
                { "DevReqExtGetApplicationConfiguration.Session" , "ReqGetApplicationConfiguration.Session" },
                { "DevReqExtGetApplicationConfiguration.User" , "ReqGetApplicationConfiguration.User" },
            };

            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            string[,] copyTable = 
            {
                { "DevResExtGetApplicationConfiguration.Result" , "ResGetApplicationConfiguration.Result" },
                { "DevResExtGetApplicationConfiguration.PrintSetting" , "ResGetApplicationConfiguration.PrintSetting" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            // Passing true with a table whose right column names the input is the
            // response-direction pattern shared by the other ToResMessage methods.
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
