/*
 * Turns the SDK's ReqClearUserProperties into the AppReqExtClearUserProperties message of this
 * library. It copies User, ClearAllProperties and BoxProcessing through CopyValue.CopyTo. The
 * class is static-only, with a private constructor.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// In/Out正規化
    /// 代行ユーザー設定クリア
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private ClearUserPropertiesParameter()
        {
        }

        /// <summary>
        /// AppReqExtClearUserPropertiesに変換
        /// </summary>
        /// <param name="input">ReqClearUserProperties</param>
        /// <returns>AppReqExtClearUserProperties</returns>
        public static MessageAuthBrowser3_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties
            ToReqMessage(SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties input) {
                // Three rows, message path first and SDK path second. The table is rebuilt on
                // every call.
                string[,] paramTable = new string[,] {
                    {"AppReqExtClearUserProperties.User","ReqClearUserProperties.User"},
                    {"AppReqExtClearUserProperties.ClearAllProperties","ReqClearUserProperties.ClearAllProperties"},
                    {"AppReqExtClearUserProperties.BoxProcessing","ReqClearUserProperties.BoxProcessing"}

                };
                MessageAuthBrowser3_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties output = 
                    new MessageAuthBrowser3_5Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();

                // true is passed, since the input is the SDK type and the output the message type.
                new CopyValue().CopyTo(true, paramTable, input, output);
                return output;
            }

    }
}
