/*
 * Converts the SDK's CommonLibrarySetting into the 3.5 message library's type of the same name. It
 * creates an empty target and hands a two-row name table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// CommonLibrarySetting→CommonLibrarySetting 変換
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// CommonLibrarySetting→CommonLibrarySettingに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types share the class name, so each row has identical text in both columns;
            // only LogInfo and CheckDataInfo are named.
            String[,] copyArray =
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            // The unqualified name resolves to the message-library type through the using
            // directive, matching the declared return type.
            CommonLibrarySetting output = new CommonLibrarySetting();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
