/*
 * Converts get-data messages for the browser library's extension-side request and response types.
 * ToReqSdkIF copies a DevReqExtGetData into a new ReqGetData covering ApplicationRegistration,
 * DeviceInformation, Screen and Langcode. ToResMessage copies Result, Type and OptionalMessageData
 * from a ResGetData into a new DevResExtGetData. Both rely on CopyValue and a table of paired
 * member paths.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    // ExtensionスクリプトIF -> SDK用IF または SDK用IF -> Extensionスクリプト用IF
    internal class EventGetDataParameter
    {
        // Converterクラスはprivate
        private EventGetDataParameter()
        {
        }

        // 指定したExtensionスクリプト用IFをSDK用IFへ変換する
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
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
            // Input is the left-column extension type, and the flag passed is false.
            copyValue.CopyTo(false, convertList, input, target);

            // A new ReqGetData is created per call, so callers can modify it freely.
            return target;
        }

        // 指定したSDK用IFをExtensionスクリプト用IFへ変換する
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // 変換表
            String[,] convertList = {
			{ "DevResExtGetData.Result", "ResGetData.Result" },
			{ "DevResExtGetData.Type", "ResGetData.Type" },
			{ "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
		 };
            // 変換先
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.DevResExtGetData target = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // 変換
            CopyValue copyValue = new CopyValue();
            // Same column order as the request table, but here the input is the right-column SDK
            // type and the flag is true.
            copyValue.CopyTo(true, convertList, input, target);

            return target;
        }
    }
}
