/*
 * Converts the SDK's common library settings, the LogInfo and CheckDataInfo members, into the 4_13
 * message-pull settings type. Both members are named in a property-pair table, which is passed
 * with a new output object to CopyValue.CopyTo with true as the first argument.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }

        public static MessagePull4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                    {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                };

            MessagePull4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessagePull4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue converter = new CopyValue();
            converter.CopyTo(true, theConvertPropertyList, input, output);

            return output;
        }
    }
}
