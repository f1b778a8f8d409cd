/*
 * Converts an SDK ReqClearUserProperties into a new AppReqExtClearUserProperties for the browser
 * library. It copies User, ClearAllProperties and BoxProcessing through the member paths in its
 * table. Only this one direction is offered, and the private constructor leaves the static method
 * as the sole entry point.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    // AppスクリプトIF -> SDK用IF または SDK用IF -> Appスクリプト用IF
    internal class ClearUserPropertiesParameter
    {
        // Converterクラスはprivate
        private ClearUserPropertiesParameter()
        {
        }

        // 指定したSDK用IFをAppスクリプト用IFへ変換する
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties ToReqMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqClearUserPropertiesNS.ReqClearUserProperties input)
        {
            // 変換表
            String[,] convertList = {
			{ "AppReqExtClearUserProperties.User", "ReqClearUserProperties.User" },
			{ "AppReqExtClearUserProperties.ClearAllProperties", "ReqClearUserProperties.ClearAllProperties" },
			{ "AppReqExtClearUserProperties.BoxProcessing", "ReqClearUserProperties.BoxProcessing" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties target = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtClearUserPropertiesNS.AppReqExtClearUserProperties();

            // 変換
            CopyValue copyValue = new CopyValue();
            // The left column names the App-side target and the right column names the SDK input.
            // With the input on the right-hand side, the flag passed to CopyTo is true.
            copyValue.CopyTo(true, convertList, input, target);

            return target;
        }
    }


}
