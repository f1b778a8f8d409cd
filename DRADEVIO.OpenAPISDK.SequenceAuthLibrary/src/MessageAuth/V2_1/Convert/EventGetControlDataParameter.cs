/*
 * Converts the control-data event between version 2.1 message types and SDK interface types. Each
 * method builds a table of dotted path pairs and passes it, with a new target object, to
 * CopyValue.CopyTo. In each pair the message member is named first and the SDK member second. The
 * request is converted from message to SDK and the response from SDK to message. The leading flag
 * is false when the target is an SDK object and true when it is a message object, as in the other
 * converters here.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Event通知のセレクションリスト情報変換　クラス
    /// (SDKIF→メッセージ、メッセージ→SDKIF両方向の変換で使用する場合)
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// The private constructor prevents instances; only the static methods are used.
        /// </summary>
        private EventGetControlDataParameter()
        {
        }

        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Only the four listed members are named for copying; adding a member to either type
            // needs a new row here.
            string[,] CopyMap =
            {
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
            };

            ReqGetControlData output = new ReqGetControlData();

            new CopyValue().CopyTo(false, CopyMap, input, output);

            return output;
        }

        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            string[,] CopyMap =
            {
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
            };

            DevResExtGetControlData output = new DevResExtGetControlData(); // Messageのクラス宣言

            // The response map names only Result and SelectionData.
            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }
    }
}
