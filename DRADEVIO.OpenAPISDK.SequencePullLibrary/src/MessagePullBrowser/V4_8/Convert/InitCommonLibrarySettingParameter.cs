/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name. It
 * hands a two-row name table and a new output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read identically because both types are named CommonLibrarySetting;
            // only the namespaces in the signature tell them apart.
            string[,] nameMapping =
            {
                { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo" },
            };
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // True, matching every other conversion whose output is a message-library type.
            new CopyValue().CopyTo(true, nameMapping, input, output);
            return output;
        }
    }
}
