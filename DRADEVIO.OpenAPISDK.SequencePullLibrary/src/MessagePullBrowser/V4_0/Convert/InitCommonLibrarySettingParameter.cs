/*
 * Copies the SequencePull CommonLibrarySetting into the MessagePullBrowser 4.0
 * CommonLibrarySetting, which shares its name but lives in another namespace. Both columns of the
 * table therefore read the same. The flag is true because the output is the MessagePullBrowser
 * type.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {

            // LogInfo and CheckDataInfo are the only two names passed to CopyTo.
            string[,] keyPairs = new string[2, 2]{ { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                                                   { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
                                                   
            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
