namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.CommonLibrarySettingNS;

    /// <summary>
    /// The class provides convert from Common parameters to mail body.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Initializes a new instance of the InitCommonLibrarySettingParameter class.
        /// </summary>
        public InitCommonLibrarySettingParameter() {
        }

        /// <summary>
        /// Converts the parameter object format.
        /// </summary>
        /// <param name="input">Information to be converted.</param>
        /// <returns>Parameters converted.</returns>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input) {
            // Only the log and check-data settings are copied; members not listed keep their
            // defaults on the new message.
            string[,] convertMap  = {  {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                                    {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}};

            CommonLibrarySetting output = new CommonLibrarySetting();

            // Only the SDK-to-message direction exists here, with the flag set to true.
            new CopyValue().CopyTo(true, convertMap, input, output);

            return output;
        }
    }
}
