/*
 * Maps the SequencePullLibrary CommonLibrarySetting to the MessagePullBrowser 4.1 type of the same
 * name through a member table and one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        #region コンストラクタ
        public InitCommonLibrarySettingParameter()
        {
        }
        #endregion コンストラクタ

        /// <summary>
        /// IfAPIからメッセージ制御へ変換
        /// </summary>
        /// <param name="input">メッセージパラメータ</param>
        /// <returns>プルAPIのパラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types are named CommonLibrarySetting in different namespaces, so each row
            // repeats the same path in both columns. The table covers LogInfo and CheckDataInfo
            // only.
            string[,] source_mappingCandidate =
            {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue val = new CopyValue();
            // true is passed as in every converter here that goes toward the library types.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
