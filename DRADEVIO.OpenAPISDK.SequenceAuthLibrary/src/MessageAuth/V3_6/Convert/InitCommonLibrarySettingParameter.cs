/*
 * Copies the SDK CommonLibrarySetting, with its LogInfo and CheckDataInfo sections, into the V3_6
 * message library's type of the same name. It does this through one CopyValue.CopyTo call with
 * true, the flag used wherever an SDK object is the input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// constructer
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {

        }

        /// <summary>
        /// Converts for the message.
        /// </summary>
        /// <param name="input">CommonLibrarySetting</param>
        /// <returns>CommonLibrarySetting by the message</returns>
        public static MessageAuth3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two types share a class name. By the order
            // used in the other tables, the left path is the message type and the right path the
            // SDK type.
            string[,] map = 
            {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"}
                ,{"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            MessageAuth3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageAuth3_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(true, map, input, output);
            return output;
        }
    }
}
