/*
 * Converts the SDK's CommonLibrarySetting into the 4.9 message-pull library's type of the same
 * name, copying LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// 共通ライブラリ設定:CommonLibrarySetting要求の解析
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        #region Constructor
        /// <summary>
        /// 規定コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// メッセージ受け渡し用クラスへ変換
        /// </summary>
        /// <param name="input">SdkIF（CommonLibrarySetting）</param>
        /// <returns>CommonLibrarySetting</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Source and target types share the name CommonLibrarySetting, so each pair has the
            // same text on both sides even though the two types live in different namespaces.
            string[,] s_name =
            {
                // "responseメッセージ" , "SdkIF(CommonLibrarySetting)のクラス"
                {"CommonLibrarySetting.LogInfo" , "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo" , "CommonLibrarySetting.CheckDataInfo"}
            };

            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting res = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Passes true, as the response converters do, because the copy runs from the SDK type
            // to the message type.
            new CopyValue().CopyTo(true, s_name, input, res);

            return res;
        }
        #endregion
    }
}
