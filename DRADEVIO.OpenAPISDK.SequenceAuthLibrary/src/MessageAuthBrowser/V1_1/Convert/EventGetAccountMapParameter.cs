/*
 * Converts account-map messages between the browser library's extension-side types and the SDK's
 * types. ToReqSdkIF maps a DevReqExtGetAccountMap request into a new ReqGetAccountMap.
 * ToResMessage maps a ResGetAccountMap reply into a new DevResExtGetAccountMap. Each builds a
 * two-column table of member paths and lets CopyValue do the copying. The private constructor
 * means the class is used only through these static methods.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    // ExtensionスクリプトIF -> SDK用IF または SDK用IF -> Extensionスクリプト用IF
    internal class EventGetAccountMapParameter
    {
        // Converterクラスはprivate
        private EventGetAccountMapParameter()
        {
        }

        // 指定したExtensionスクリプト用IFをSDK用IFへ変換する
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetAccountMapNS.DevReqExtGetAccountMap input)
        {
            // 変換表
            String[,] convertList = {
			{ "DevReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
			{ "DevReqExtGetAccountMap.DeviceInformation", "ReqGetAccountMap.DeviceInformation" },
			{ "DevReqExtGetAccountMap.User", "ReqGetAccountMap.User" },
			{ "DevReqExtGetAccountMap.AccountMapType", "ReqGetAccountMap.AccountMapType" },
			{ "DevReqExtGetAccountMap.FaxMapRequest", "ReqGetAccountMap.FaxMapRequest" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap target = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap();

            // 変換
            CopyValue copyValue = new CopyValue();
            // The five request members, including AccountMapType and FaxMapRequest, are listed
            // with the extension type on the left. That is also the input side here, and the flag
            // is false.
            copyValue.CopyTo(false, convertList, input, target);

            // Each call returns a freshly built request that owns no state shared with the input
            // object itself.
            return target;
        }

        // 指定したSDK用IFをExtensionスクリプト用IFへ変換する
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS.ResGetAccountMap input)
        {
            // 変換表
            String[,] convertList = {
			{ "DevResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
			{ "DevResExtGetAccountMap.AccountMapType", "ResGetAccountMap.AccountMapType" },
			{ "DevResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap target = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();

            // 変換
            CopyValue copyValue = new CopyValue();
            // The extension type still heads the left column, but the input is now the SDK reply
            // on the right, and the flag is true. AccountMapType appears in both tables, so it is
            // copied in each direction.
            copyValue.CopyTo(true, convertList, input, target);

            return target;
        }
    }
}
