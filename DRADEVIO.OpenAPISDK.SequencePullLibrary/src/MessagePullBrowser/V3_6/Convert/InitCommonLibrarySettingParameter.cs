/*
 * Copies the logging and data-check settings from the SDK's CommonLibrarySetting into the message
 * library's CommonLibrarySetting, the type brought in by the using directive.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public static CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the two types share that name; only
            // LogInfo and CheckDataInfo are listed.
            string[,] copyValue = new string[,]{
                    { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"    },
                    { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"    },
                };

            CommonLibrarySetting output = new CommonLibrarySetting();

            // Passes true, as the other conversions that produce a message-library object do.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }
    }
}
