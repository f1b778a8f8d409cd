/*
 * Copies the SequencePull common library settings, LogInfo and CheckDataInfo, into a new
 * MessagePull 4.10 settings object through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessagePull4_10 = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.CommonLibrarySettingNS;
using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// Both columns carry the same "CommonLibrarySetting.Member" name because the source and
        /// target types have the same name in different namespaces.
        /// </summary>
        public static MessagePull4_10.CommonLibrarySetting ToMessage(
            SequencePull.CommonLibrarySetting input)
        {
			// 変換用コピーリストの作成
			string[,] list =
            {
               {"CommonLibrarySetting.LogInfo",             "CommonLibrarySetting.LogInfo"},
               {"CommonLibrarySetting.CheckDataInfo",       "CommonLibrarySetting.CheckDataInfo"}
               
             };
			
			// 出力用Parameterを作成  
			MessagePull4_10.CommonLibrarySetting output = new MessagePull4_10.CommonLibrarySetting();
			
			// Parameterの値をコピー
			CopyValue cv = new CopyValue();
			// The flag is true, as in the response converters, because the input is the
			// SequencePull side.
			cv.CopyTo(true, list, input, output);
			
			return output;
        }
    }
}
