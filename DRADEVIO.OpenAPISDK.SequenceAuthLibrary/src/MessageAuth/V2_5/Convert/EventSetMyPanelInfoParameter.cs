/*
 * Converts the custom-panel set event between version 2.5 message types and SDK interface types.
 * The incoming request is copied into a new SDK request, and the SDK response is copied back into
 * a new message object. Both directions go through CopyValue.CopyTo with a table of member paths.
 */
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// Event通知のカスタムパネル情報取得情報変換　クラス
    /// (SDKIF→メッセージ、メッセージ→SDKIF両方向の変換で使用する場合)
    /// </summary>
    internal class EventSetMyPanelInfoParameter
    {
        private EventSetMyPanelInfoParameter()
        {
        }

        public static ReqSetMyPanelInfo ToReqSdkIF(DevReqExtSetMyPanelInfo input)
        {
            // Five members are named, ending with MyPanelInfo; any member not listed is not named
            // for copying.
            string[,] CopyMap =
            {
                {"DevReqExtSetMyPanelInfo.ApplicationRegistration","ReqSetMyPanelInfo.ApplicationRegistration"},
                {"DevReqExtSetMyPanelInfo.DeviceInformation","ReqSetMyPanelInfo.DeviceInformation"},
                {"DevReqExtSetMyPanelInfo.User","ReqSetMyPanelInfo.User"},
                {"DevReqExtSetMyPanelInfo.Langcode","ReqSetMyPanelInfo.Langcode"},
                {"DevReqExtSetMyPanelInfo.MyPanelInfo","ReqSetMyPanelInfo.MyPanelInfo"}
            };

            ReqSetMyPanelInfo output = new ReqSetMyPanelInfo();

            new CopyValue().CopyTo(false, CopyMap, input, output);

            return output;
        }

        public static DevResExtSetMyPanelInfo ToResMessage(ResSetMyPanelInfo input)
        {
            // The response carries only Result back to the message.
            string[,] CopyMap =
            {
                {"DevResExtSetMyPanelInfo.Result","ResSetMyPanelInfo.Result"}
            };

            DevResExtSetMyPanelInfo output = new DevResExtSetMyPanelInfo(); // Messageのクラス宣言

            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }
    }
}
