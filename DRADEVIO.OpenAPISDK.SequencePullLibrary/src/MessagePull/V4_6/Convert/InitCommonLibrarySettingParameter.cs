using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.CommonLibrarySettingNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert {
    /// <summary>
    /// Class for converting from a request message to SDK format.
    /// </summary>
    internal class InitCommonLibrarySettingParameter {
        /// <summary>
        /// Constructor method.
        /// </summary>
        public InitCommonLibrarySettingParameter() {
        }

        /// <summary>
        /// Method for converting from a request message to SDK format. 
        /// Copies to the message format.
        /// </summary>
        /// <param name="input">Request information (SDK format)</param>
        /// <returns>Request information (Message format)</returns>
        public static CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input) {
            // Both sides use the same type name, CommonLibrarySetting, but they are different
            // classes. The parameter is the IF.CommonLibrarySettingNS type, and the return is the
            // MessagePull4_6Library one.
            string[,] ConvertInfo ={    // Information about relationships created for each message (defined in the SDK)
                 {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}, 
                 {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                 };
            // Here output is the message-side type, taken from the using directive.
            CommonLibrarySetting output = new CommonLibrarySetting();
            // This pass copies only LogInfo and CheckDataInfo. The SDK value goes into the message
            // value, with the flag set to true.
            new CopyValue().CopyTo(true, ConvertInfo, input, output);
            // Return message
            return output;
        }

    }
}
