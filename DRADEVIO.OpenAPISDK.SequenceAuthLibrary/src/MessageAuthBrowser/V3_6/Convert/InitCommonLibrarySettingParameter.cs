/*
 * Turns the SDK's common library setting into the HTTP browser 3.6 library's setting of the same
 * name, copying log and data-check information into a new object through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// SDKConnectionCommonLibrarySettingコンバートクラス（HTTP Browser Version3.6.0対応）
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// CommonLibrarySetting(IF)-> CommonLibrarySetting(MessageAuthBrowser3_6)へのコンバート
        /// </summary>
        /// <param name="input">CommonLibrarySetting」(IF) の値</param>
        /// <returns>CommonLibrarySetting(MessageAuthBrowser3_6)の値</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // The path is the same on both sides because the two types share the name
            // CommonLibrarySetting in different namespaces.
            string[,] parameterTable = new string[2, 2] { //最上位のクラスで他に使用されていないためmessage側＝＞IFのコピーも可能とする
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output
                = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue method = new CopyValue();
            // True is the flag passed wherever a device-library type is filled from an SDK
            // interface type.
            method.CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
