/*
 * Builds the message library's CommonLibrarySetting from the SDK's type of the same name by
 * mapping LogInfo and CheckDataInfo through CopyValue.CopyTo. The two aliases keep the identically
 * named types apart.
 */
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// INI情報生成クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        /// </summary>
        public static MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            MessageCommonLibrarySetting result = new MessageCommonLibrarySetting();

            // Both columns read CommonLibrarySetting because the two types share a simple name,
            // and true is passed since the result is the message-side type.
            new CopyValue().CopyTo(true, copyMap, input, result);

            return result;
        }

    }
}
