/*
 * Builds the message browser 3.6 clear-user-properties request from the application's
 * ReqClearUserProperties. The target type is reached through the BrowserIF alias and filled by one
 * CopyTo call.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS;
using BrowserIF = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtClearUserPropertiesNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// ユーザー属性クリア(メッセージブラウザ3.6) - パラメータ変換用クラスです。
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private ClearUserPropertiesParameter()
        {
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - ユーザー属性クリア</param>
        /// <returns>送信メッセージ - ユーザー属性クリア</returns>
        public static BrowserIF.AppReqExtClearUserProperties ToReqMessage(ReqClearUserProperties input)
        {
            // There are three rows: User, ClearAllProperties and BoxProcessing. The first column
            // names the outgoing AppReqExtClearUserProperties type.
            string[,] ParameterTable = {
                                           { "AppReqExtClearUserProperties.User", "ReqClearUserProperties.User" },
                                           { "AppReqExtClearUserProperties.ClearAllProperties", "ReqClearUserProperties.ClearAllProperties" },
                                           { "AppReqExtClearUserProperties.BoxProcessing", "ReqClearUserProperties.BoxProcessing" }
                                       };

            BrowserIF.AppReqExtClearUserProperties output = new BrowserIF.AppReqExtClearUserProperties();
            // The flag is true because the first-column type is the output object created just
            // above.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
