/*
 * Converts the library's CommonLibrarySetting into the message library's type of the same name.
 * The using directive makes the bare name refer to the message type, so the input has to be
 * written with its full namespace. ToMessage copies the LogInfo and CheckDataInfo paths into a new
 * object through CopyValue.CopyTo with the flag true, then returns that object.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {

        }

        /// <summary>
        /// CommonLibrarySetting
        /// </summary>
        public static CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] strParam = new string[2, 2]
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
            };
            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
