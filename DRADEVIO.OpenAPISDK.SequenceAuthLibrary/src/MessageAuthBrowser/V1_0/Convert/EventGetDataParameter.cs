/*
 * Converts get-data messages between the browser library's extension-side types and the SDK's
 * request and response types. ToReqSdkIF maps an incoming DevReqExtGetData to a new ReqGetData,
 * and ToResMessage maps a ResGetData to a new DevResExtGetData. Both hand CopyValue a table of
 * matching member paths and let it do the copying. The private constructor leaves the static
 * methods as the only way in.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    // ExtensionスクリプトIF -> SDK用IF または SDK用IF -> Extensionスクリプト用IF
    internal class EventGetDataParameter
    {
        // Converterクラスはprivate
        private EventGetDataParameter()
        {
        }

        // 指定したExtensionスクリプト用IFをSDK用IFへ変換する
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // 変換表
            String[,] convertList = {
			{ "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
			{ "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
			{ "DevReqExtGetData.Screen", "ReqGetData.Screen" },
			{ "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData target = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData();

            // 変換
            CopyValue copyValue = new CopyValue();
            // The table's left column names DevReqExtGetData members and its right column names
            // ReqGetData members. Here the input is the left-hand type, and the flag passed is
            // false.
            copyValue.CopyTo(false, convertList, input, target);

            // A new target is built on every call, so no two results share an instance.
            return target;
        }

        // 指定したSDK用IFをExtensionスクリプト用IFへ変換する
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // 変換表
            String[,] convertList = {
			{ "DevResExtGetData.Result", "ResGetData.Result" },
			{ "DevResExtGetData.Type", "ResGetData.Type" },
			{ "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData target = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // 変換
            CopyValue copyValue = new CopyValue();
            // The columns keep the same order, with the extension type on the left. This time the
            // input is the SDK type and the flag is true, so the flag follows the direction of the
            // copy.
            copyValue.CopyTo(true, convertList, input, target);

            return target;
        }
    }


}
