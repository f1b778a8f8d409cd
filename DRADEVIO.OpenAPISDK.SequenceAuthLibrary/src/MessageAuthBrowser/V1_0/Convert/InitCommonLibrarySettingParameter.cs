/*
 * Turns the SDK's common-library settings into the settings type of this message library. It
 * copies LogInfo and CheckDataInfo through CopyValue.CopyTo. ToMessage is static, so the public
 * constructor is not needed to call it.
 */
using System;
using System.Resources;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// Xml正規化
    /// 共通Libコンポーネント設定引渡し
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// InitCommonLibrarySettingParameterクラスのインスタンスの初期化
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// メッセージ認証1.0用の通知データに変換
        /// </summary>
        /// <param name="input">CommonLibrarySetting</param>
        /// <returns>メッセージ認証1.0用CommonLibrarySetting</returns>
        public static MessageAuthBrowser1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
            ToMessage(SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting  input) {

                // Both columns begin with CommonLibrarySetting because source and target share
                // that class name. Only their namespaces differ, and the path prefix is the class
                // name alone.
                string[,] paramTable = new string[,] {
                    {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                    {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
                };

                MessageAuthBrowser1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output 
                    = new MessageAuthBrowser1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

                // true is passed, matching the other conversions whose input is the SDK-side type.
                new CopyValue().CopyTo(true, paramTable, input, output);

                return output;
            }
    }
}
