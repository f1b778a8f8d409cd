using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// Initialize the common library
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// A public constructor, though ToMessage is static.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Convert the setting message of common library to the parameter common library.
        /// </summary>
        /// <param name="Input">Setting Arguments</param>
        /// <returns>The parameter of the communication setting</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting Input)
        {
            // Both sides use the type name CommonLibrarySetting, but the types come from different
            // namespaces; the path strings name only the type, not its namespace.
            string[,] Element = {
                                        {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                                        {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
                                };
            DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting Output = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // LogInfo and CheckDataInfo are the only members copied; anything else on the output
            // stays at its default.
            new CopyValue().CopyTo(true, Element, Input, Output);
            return Output;
        }
    }
}
