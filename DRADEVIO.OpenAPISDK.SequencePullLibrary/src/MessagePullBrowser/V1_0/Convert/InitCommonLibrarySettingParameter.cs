/*
 * Turns the SDK's CommonLibrarySetting into the same-named type from the message library, reached
 * through the Messages alias. It passes a two-row table (LogInfo and CheckDataInfo), the input and
 * a new target object to CopyValue.CopyTo with the flag true. Both columns carry the same type
 * name because the two types differ only by namespace.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
using Messages = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.CommonLibrarySettingNS;
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[共通ライブラリ設定初期化]イベントのパラメータ変換処理
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        /// <summary>
        /// 帳票出力SDK用引数からライブラリ用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>ライブラリ用引数</returns>
        public static Messages.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                    {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
                };

            //帳票出力用設定
            Messages.CommonLibrarySetting result = new Messages.CommonLibrarySetting();

            //コピー
            new CopyValue().CopyTo(true, copyParameters, input, result);

            // Each call returns a separate new settings object.
            return result;
        }
    }
}
