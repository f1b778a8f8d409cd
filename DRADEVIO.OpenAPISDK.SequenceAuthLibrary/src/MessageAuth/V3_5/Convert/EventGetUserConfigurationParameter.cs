namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetUserConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetUserConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;


    /// <summary>
    /// Class provides convert between Mail body and sdk Parameters of EventGetUserConfigration.
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {

        /// <summary>
        /// Initializes a new instance of the EventGetUserConfigurationParameter class.
        /// </summary>
        private EventGetUserConfigurationParameter() {}

        /// <summary>
        /// Converts the parameter object format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Parameters converted.</returns>
        public static ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input) {
            // The map covers the four request blocks; any member not listed is left at its default
            // on the SDK object.
            string[,] convertMap  = {{"DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration"},
                                    {"DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation"}, 
                                    {"DevReqExtGetUserConfiguration.User", "ReqGetUserConfiguration.User"},
                                    {"DevReqExtGetUserConfiguration.Track", "ReqGetUserConfiguration.Track"}};

            ReqGetUserConfiguration output = new ReqGetUserConfiguration();

            // false selects the message-to-SDK direction for the incoming device request.
            new CopyValue().CopyTo(false, convertMap, input, output);

            return output;
        }

        /// <summary>
        /// Converts to Web API message format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Web API message converted.</returns>
        public static DevResExtGetUserConfiguration ToResMessage(ResGetUserConfiguration input) {
            // The response sends only the result, the default application and the panel
            // information back to the device.
            string[,] convertMap  = {{"DevResExtGetUserConfiguration.Result", "ResGetUserConfiguration.Result"},
                                    {"DevResExtGetUserConfiguration.DefaultApplicationInfo", "ResGetUserConfiguration.DefaultApplicationInfo"}, 
                                    {"DevResExtGetUserConfiguration.MyPanelInfo", "ResGetUserConfiguration.MyPanelInfo"}};

            DevResExtGetUserConfiguration output = new DevResExtGetUserConfiguration();

            // true selects the SDK-to-message direction, the reverse of the request conversion
            // above.
            new CopyValue().CopyTo(true, convertMap, input, output);

            return output;
        }

    }
}
