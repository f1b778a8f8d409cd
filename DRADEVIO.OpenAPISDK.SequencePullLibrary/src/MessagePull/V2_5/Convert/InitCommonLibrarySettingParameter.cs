/*
 * Builds the library's CommonLibrarySetting from the caller's setting of the same name by copying
 * its LogInfo and CheckDataInfo fields through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.CommonLibrarySettingNS;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// The two CommonLibrarySetting types are told apart by the SdkCommonLibrarySetting alias,
    /// which names the caller's type.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {

        /// <summary>
        /// メッセージクラスから共通ライブラリで使用するクラスに変換する。
        /// </summary>
        /// <param name="input">共通ライブラリ設定</param>
        public static CommonLibrarySetting ToMessage(SdkCommonLibrarySetting input) 
        {
            //項目の対応表
            string[,] t = {
                    {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                    {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };

            CommonLibrarySetting messageSet = new CommonLibrarySetting();
            // Both columns name the same path, so each row copies a field onto its namesake in the
            // other type.
            new CopyValue().CopyTo(true, t, input, messageSet);

            return messageSet;
        }
    }
}
