/*
 * Converts the SDK interface CommonLibrarySetting into the message library's CommonLibrarySetting
 * by copying LogInfo and CheckDataInfo into a new instance through CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        // コンストラクタ
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// SDKIF用CommonLibrarySetting型の値をメッセージ用CommonLibrarySetting型の値に変換する
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換結果</returns>
        public static CommonLibrarySetting ToMessage(SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting because the two types share a name. The
            // parameter is fully qualified to the SDK namespace, while the return type comes from
            // the using directive. The trailing comma after the last row is allowed in C# array
            // initializers.
            string[,] tablename = new string[2, 2]
	    {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"},
	    };

            CommonLibrarySetting output = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, tablename, input, output);

            return output;
        }
    }
}
