/*
 * Copies this library's CommonLibrarySetting into the v1.5 message library's type of the same
 * name, carrying only LogInfo and CheckDataInfo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// Convert to the CommonLibrarySetting
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two types share the name
            // CommonLibrarySetting; only the namespaces in the method signature tell input from
            // output.
            string[,] baseList = {
                                     {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                                     {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
