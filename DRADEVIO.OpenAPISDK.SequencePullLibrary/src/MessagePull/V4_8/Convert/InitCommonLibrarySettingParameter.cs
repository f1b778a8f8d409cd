/*
 * Converts the SDK's common library setting into the 4.8 message-pull setting of the same name.
 * The single static method copies LogInfo and CheckDataInfo through CopyValue.CopyTo and returns
 * the new object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
                ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns start with CommonLibrarySetting because the source and target types
            // share that name in different namespaces; the method signature decides the direction.
            var AddCopyinfos = new string[,] 
            { 
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            var s = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, AddCopyinfos, input, s);
            return s;
        }
    }
}
