/*
 * Converts the SDK's CommonLibrarySetting into the version 2.0 message library type of the same
 * name, mapping LogInfo and CheckDataInfo through CopyValue.CopyTo with the flag true. The
 * constructor is public, but the class has no instance members, so ToMessage is called statically.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingParameterのパラメータを変換するクラス。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// SDK IFから電文 IFの変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>電文 I/F</returns>
        public static CommonLibrarySetting ToMessage(SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] tmpTable;
            CommonLibrarySetting message = null;

            //更新対象のパラメータ名を指定
            string[,] tmpReqTable = { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, //ログ情報
                                      { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } }; //上書きチェック情報

            tmpTable = tmpReqTable;

            //パラメータ変換を実行
            message = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, tmpTable, input, message);
            return message;         
        }
    }
}
