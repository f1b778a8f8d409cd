/*
 * Turns an SDK clear-user-properties request into the version 3.6 application request message by
 * copying three members through CopyValue.CopyTo. Conversion runs in one direction only.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtClearUserPropertiesNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// ユーザプロパティ削除要求情報変換　クラス
    /// (SDKIF→メッセージ変換で使用する場合)
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        private ClearUserPropertiesParameter()
        {
        }

        public static AppReqExtClearUserProperties ToReqMessage(ReqClearUserProperties input)
        {
            // User, ClearAllProperties and BoxProcessing are the only members named; any other
            // field of the message is not named for copying.
            string[,] CopyMap =
            {
                {"AppReqExtClearUserProperties.User","ReqClearUserProperties.User"},
                {"AppReqExtClearUserProperties.ClearAllProperties","ReqClearUserProperties.ClearAllProperties"},
                {"AppReqExtClearUserProperties.BoxProcessing","ReqClearUserProperties.BoxProcessing"}
            };

            AppReqExtClearUserProperties output = new AppReqExtClearUserProperties(); // Messageのクラス宣言

            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }
    }
}
