/*
 * Converts the common CommonLibrarySetting into the MessageAuthBrowser 3.5 library's type of the
 * same name, passing LogInfo and CheckDataInfo to CopyValue.CopyTo through a table whose two
 * columns hold identical names.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    // InitCommonLibrarySettingパラメータ変換クラス
    // 共通→V3.5クラス
    internal class InitCommonLibrarySettingParameter
    {
        // コンストラクタ
        // 処理を追加する場合はこのコンストラクタに記述
        public InitCommonLibrarySettingParameter()
        {
        }

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] infoTable = new string[2, 2]{  { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
											{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
											};

        // 共通クラス → V3.5クラス用
        public static CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = InitCommonLibrarySettingParameter.infoTable;
            // Unqualified, this name comes from the imported MessageAuthBrowser3_5Library
            // namespace, while the parameter's IF-qualified type is the common one.
            CommonLibrarySetting output = new CommonLibrarySetting();
            CopyValue copy = new CopyValue();
            // true is passed, matching the other common-to-library conversions.
            copy.CopyTo(true, fieldNameTable, input, output);

            return output;
        }
    }
}
