/*
 * Converts the Sequence-side CommonLibrarySetting into the Message-side type of the same name. The
 * table lists LogInfo and CheckDataInfo, and CopyValue.CopyTo fills a new object from the input.
 */
using System;
using System.Collections.Generic;

using SdkMessageBrowser = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessageBrowserV41 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessagePull = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessage = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using SdkSequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Sdk（Sequence処理）のCommonLibrarySettingインスタンスをMessage処理のCommonLibrarySettingインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のCommonLibrarySettingインスタンス</returns>
        public static SdkMessageBrowser.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SdkSequence.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {

            // Both columns carry the same type name here, so only the namespaces of the input and
            // target types tell the two sides apart.
            string[,] cc = new string[2, 2] {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}, 
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}, 
                };
            // The SdkMessageBrowser alias points to the same namespace as SdkMessageBrowserV41, so
            // this is the same Message-side layer the other converters target.
            SdkMessageBrowser.IF.CommonLibrarySettingNS.CommonLibrarySetting s = new SdkMessageBrowser.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cv = new CopyValue();

            // The flag is true, the same value as the other Sequence-to-Message conversions.
            cv.CopyTo(true, cc, input, s);

            return s;
        }
    }
}
