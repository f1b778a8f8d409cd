/*
 * Converts an SDK clear-user-properties request into the message library's
 * AppReqExtClearUserProperties. It builds a table of property names and passes it, the input and a
 * new target object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// ClearUserProperties：パラメータクラス
    /// </summary>
    internal class ClearUserPropertiesParameter
    {
        /// <summary>
        /// Private so the class is used only through its static method.
        /// </summary>
        private ClearUserPropertiesParameter()
        {
        }

        public static MessageAuthBrowser1_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(IF.ReqClearUserPropertiesNS.ReqClearUserProperties input)
        {
            // Each row pairs a message-side path (first column) with the matching SDK-side path
            // (second), covering User, ClearAllProperties and BoxProcessing.
            string[,] convertTable = new string[,]
			{
				{
					"AppReqExtClearUserProperties.User",
					"ReqClearUserProperties.User"
				},
				{
					"AppReqExtClearUserProperties.ClearAllProperties",
					"ReqClearUserProperties.ClearAllProperties"
				},
				{
					"AppReqExtClearUserProperties.BoxProcessing",
					"ReqClearUserProperties.BoxProcessing"
				}
			};
            MessageAuthBrowser1_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties appReqExtClearUserProperties = new MessageAuthBrowser1_0Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();
            // The first argument is true here, as in ToResMessage, and false in ToReqSdkIF, where
            // a message is converted into an SDK type.
            new CopyValue().CopyTo(true, convertTable, input, appReqExtClearUserProperties);
            return appReqExtClearUserProperties;
        }
    }
}
