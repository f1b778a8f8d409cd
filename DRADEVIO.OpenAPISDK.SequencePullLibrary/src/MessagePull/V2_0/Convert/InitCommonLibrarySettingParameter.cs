/*
 * Turns the SDK's CommonLibrarySetting into the message library's type of the same name by copying
 * LogInfo and CheckDataInfo through CopyValue.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// The parameter is fully qualified because the usings above bring the message-side
        /// CommonLibrarySetting into scope under the same name.
        /// </summary>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] param = new string[,] 
         {
              {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
           ,  {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
         };

            CommonLibrarySetting dst = new CommonLibrarySetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param, input, dst);

            return dst;
        }
    }
}
