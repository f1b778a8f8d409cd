/*
 * Turns a device-information response message into the message-type-independent DeviceInfo object
 * by handing a table of fifteen paired member names to CopyValue.CopyTo. Each row pairs a member
 * of AppResExtGetDeviceInfo, in the left column, with the same-named member of DeviceInfo, in the
 * right column, so a field added on both sides needs one more row here. Only this direction
 * exists: nothing converts a DeviceInfo back into the message type.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// デバイス情報パラメータの変換クラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// デバイス情報取得応答メッセージ を メッセージ種別非依存IF へ変換します。
        /// </summary>
        /// <param name="input">入力元となるデバイス情報取得応答メッセージ</param>
        /// <returns>変換したデバイス情報</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"AppResExtGetDeviceInfo.DeviceInformation",		"DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation",		"DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation",		"DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation",		    "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation",		"DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation",	"DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact",				"DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction",			"DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD",                      "DeviceInfo.HDD"},
				{"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
				{"AppResExtGetDeviceInfo.Capability",				"DeviceInfo.Capability"},
				{"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
				{"AppResExtGetDeviceInfo.InputStringLimitation",    "DeviceInfo.InputStringLimitation"},
				{"AppResExtGetDeviceInfo.JobLogInformation",        "DeviceInfo.JobLogInformation"}
			};
			// A fresh DeviceInfo is created on every call, so no two callers share a result
			// object.
			DeviceInfo result = new DeviceInfo();

			// The flag is false here, as in every conversion in this folder whose result is the
			// SDK-side type named in the right column of the map.
			new CopyValue().CopyTo(false, copyMap, input, result);

			// No check follows the copy, so the caller gets the object exactly as CopyTo left it.
			return result;
        }

    }
}
