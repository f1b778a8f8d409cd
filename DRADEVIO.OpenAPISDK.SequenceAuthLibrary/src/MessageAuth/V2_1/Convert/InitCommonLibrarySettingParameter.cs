/*
 * Copies the LogInfo and CheckDataInfo settings from this library's IF CommonLibrarySetting into a
 * new MessageAuth2_1Library CommonLibrarySetting. Both types have the same name, so only the
 * namespaces tell them apart.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The constructor is public, but ToMessage is static, so callers need no instance.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public static MessageAuth2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two type names match. The first column still
            // stands for the MessageAuth2_1Library side.
            string[,] paramTable =
            {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"},
            };

            MessageAuth2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting message = new MessageAuth2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue value = new CopyValue();
            value.CopyTo(true, paramTable, input, message);

            return message;
        }
    }
}
