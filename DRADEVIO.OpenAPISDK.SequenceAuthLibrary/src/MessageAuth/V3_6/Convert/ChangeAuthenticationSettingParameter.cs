namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtChangeAuthenticationSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;


    /// <summary>
    /// Provides convert from authentication parameters to mail body.
    /// </summary>
    internal class ChangeAuthenticationSettingParameter
    {

        /// <summary>
        /// Initializes a new instance of the ChangeAuthenticationSettingParameter class.
        /// </summary>
        private ChangeAuthenticationSettingParameter()
        {
        }


        /// <summary>
        /// Converts to sdk paramater format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Parameters converted.</returns>
        public static ReqChangeAuthenticationSetting ToReqSdkIF(AppReqExtChangeAuthenticationSetting input) {
            // Each row pairs a message member path with an SDK member path; this row maps the
            // authentication information block.
            string[,] convertMap  = {  {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation", 
                                    "ReqChangeAuthenticationSetting.AuthenticationInformation"} };

            ReqChangeAuthenticationSetting output = new ReqChangeAuthenticationSetting();

            // false is passed for message-to-SDK copying, and ToReqMessage passes true with the
            // same map. The flag is the only difference between the two directions.
            new CopyValue().CopyTo(false, convertMap, input, output);

            return output;
        }

        /// <summary>
        /// Converts to Web API message format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Web API message converted.</returns>
        public static AppReqExtChangeAuthenticationSetting ToReqMessage(ReqChangeAuthenticationSetting input) {
            // The map must stay identical to the one in ToReqSdkIF so that converting both ways
            // gives the same fields.
            string[,] convertMap  = {  {"AppReqExtChangeAuthenticationSetting.AuthenticationInformation", 
                                    "ReqChangeAuthenticationSetting.AuthenticationInformation"} };

            AppReqExtChangeAuthenticationSetting output = new AppReqExtChangeAuthenticationSetting();

            // true selects the SDK-to-message direction over the same pairs.
            new CopyValue().CopyTo(true, convertMap, input, output);

            return output;
        }
    }
}
