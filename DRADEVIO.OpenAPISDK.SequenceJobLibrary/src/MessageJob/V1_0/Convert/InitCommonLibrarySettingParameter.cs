/*
 * Converts the SDK's common library setting into the Job 1.0 message form by passing a path map
 * that names its LogInfo and CheckDataInfo members to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// 共通ライブラリ設定変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Private so that the class is used only through its static method.
        /// </summary>
        private InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// 電文用の共通ライブラリ設定に変換する。
        /// </summary>
        /// <param name="input">共通ライブラリ設定</param>
        /// <returns>電文用の共通ライブラリ設定</returns>
        public static DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Each row names the same property path twice, because both types are called
            // CommonLibrarySetting; only these two rows are passed to CopyTo.
            String[,] map = new String[2, 2]{
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}};

            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, map, input, output);

            return output;
        }
    }
}
