/*
 * Converts the SDK's CommonLibrarySetting into the message library's class of the same name. The
 * two using aliases tell the identically named types apart. A two-row table passed to
 * CopyValue.CopyTo covers LogInfo and CheckDataInfo.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }
        public static MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting, so the prefix does not show the side. By the
            // pattern of the other tables, the first column is the message-library side.
            string[,] CopyTable =
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            MessageCommonLibrarySetting outputMessage = new MessageCommonLibrarySetting();
            // True, since the input is the SDK type and the output the message type.
            new CopyValue().CopyTo(true, CopyTable, input, outputMessage);
            return outputMessage;
        }
    }
}
