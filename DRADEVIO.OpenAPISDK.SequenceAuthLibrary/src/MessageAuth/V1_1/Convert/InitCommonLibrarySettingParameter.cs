/*
 * Converts the SDK's common library setting into the 1.1 message library's setting type, in one
 * direction only. The constructor stores a one-row table naming LogInfo on both sides, and
 * ToMessage passes that table, the input and a new output object to CopyValue.CopyTo with true,
 * then returns the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using ContainerCommonLibrarySetting_1_1 = DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;

    /// <summary>
    /// InitCommonLibrarySetting
    /// </summary>
    internal class InitCommonLibrarySettingParameter 
    {

        /// <summary>
    /// InitCommonLibrarySettingパラメータ格納配列
    /// </summary>
        private string[,] ParameterTable;

        /// <summary>
    /// InitCommonLibrarySettingパラメータデフォルトコンストラクタ
    /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // 共通ライブラリのIFとバージョン情報のIFで名称が異なるプロパティが存在する場合に使用
            var ParameterTable = new string[,]     {   { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" } };

            // The local variable hides the field of the same name, so "this." is needed to store
            // the table that ToMessage reads.
            this.ParameterTable = ParameterTable;
        }

        /// <summary>
    /// 共通ライブラリのIFからバージョン情報のIFへの変換メソッド
    /// </summary>
    /// <param name="input">共通ライブラリのパラメータ</param>
    /// <returns>バージョン情報のパラメータ</returns>
        public ContainerCommonLibrarySetting_1_1 ToMessage(ContainerCommonLibrarySetting input)
        {
            var output = new ContainerCommonLibrarySetting_1_1();

            var copy = new CopyValue();
            // Only the LogInfo row is named to CopyTo; the flag is true, as in the other
            // message-bound conversions here.
            copy.CopyTo(true, ParameterTable, input, output);

            return output;

        }

    }
}
