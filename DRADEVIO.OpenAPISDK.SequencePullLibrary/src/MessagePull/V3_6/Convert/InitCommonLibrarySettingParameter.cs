using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// CommonLibrarySetting and CommonLibrarySetting  message are converted mutually 
    /// to/from CommonLibrarySetting and CommonLibrarySetting  format
    /// of a process interface for the InitCommonLibrarySetting event.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }
        /// <summary>
        /// Convert CommonLibrarySetting  message to CommonLibrarySetting format of the InitCommonLibrarySetting event.
        /// </summary>
        /// <param name="input"> CommonLibrarySetting message </param>
        /// <returns> CommonLibrarySetting format of the InitCommonLibrarySetting event </returns>
        public static MessagePull3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {

            // Both sides share the type name CommonLibrarySetting, so the same path appears in
            // each column even though the types sit in different namespaces.
            String[,] CnvBuf = new String[,] 
			{ 
				{"CommonLibrarySetting.LogInfo", 
				"CommonLibrarySetting.LogInfo"},

				{"CommonLibrarySetting.CheckDataInfo", 
				"CommonLibrarySetting.CheckDataInfo"}
			};
            MessagePull3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessagePull3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // This conversion runs only from the toolkit setting to the message setting, so the
            // flag is always true here.
            new CopyValue().CopyTo(true, CnvBuf, input, output);

            return output;
        }
    }
}
