/*
 * Maps the common library settings from the SDK interface model to the version 1.1 message model
 * by passing the LogInfo and CheckDataInfo pairs, with the true flag, to CopyValue.CopyTo on a new
 * message object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// メッセージの型変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// IF⇒メッセージへのメッセージの型変換補助関数。
        /// </summary>
        public static MessageAuthBrowser1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
				{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
			};
            //データモデル(Message)への変換
            var output = new MessageAuthBrowser1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);

            // Both columns use the type name CommonLibrarySetting, because the IF and message
            // classes share that name and differ only by namespace.
            return output;
        }
    }
}
