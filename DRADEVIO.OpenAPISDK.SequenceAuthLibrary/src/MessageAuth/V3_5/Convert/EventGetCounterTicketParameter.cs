/*
 * Converts the counter-ticket event between version 3.5 message types and SDK interface types. The
 * response (SDK to message) and the request (message to SDK) are each built by passing a path
 * table and a new target to CopyValue.CopyTo. The two methods share no state, so the order in
 * which they are called does not matter.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// Event通知のカウンタチケット情報変換　クラス
    /// (SDKIF→メッセージ、メッセージ→SDKIF両方向の変換で使用する場合)
    /// </summary>
    internal class EventGetCounterTicketParameter
    {
        private EventGetCounterTicketParameter()
        {
        }

        public static DevResExtGetCounterTicket ToResMessage(ResGetCounterTicket input)
        {
            // Result, User and CounterTicket are copied from the SDK response into the message.
            string[,] CopyMap =
            {
                {"DevResExtGetCounterTicket.Result","ResGetCounterTicket.Result"},
                {"DevResExtGetCounterTicket.User","ResGetCounterTicket.User"},
                {"DevResExtGetCounterTicket.CounterTicket","ResGetCounterTicket.CounterTicket"}
            };

            DevResExtGetCounterTicket output = new DevResExtGetCounterTicket(); // Messageのクラス宣言

            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }

        public static ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            // ReqestCounterInfo is spelled the same on both sides; since the paths are unchecked
            // strings, both must match the actual member names.
            string[,] CopyMap =
            {
                {"DevReqExtGetCounterTicket.ApplicationRegistration","ReqGetCounterTicket.ApplicationRegistration"},
                {"DevReqExtGetCounterTicket.DeviceInformation","ReqGetCounterTicket.DeviceInformation"},
                {"DevReqExtGetCounterTicket.User","ReqGetCounterTicket.User"},
                {"DevReqExtGetCounterTicket.ReqestCounterInfo","ReqGetCounterTicket.ReqestCounterInfo"},
                {"DevReqExtGetCounterTicket.RequestAccountInfo","ReqGetCounterTicket.RequestAccountInfo"}
            };

            ReqGetCounterTicket output = new ReqGetCounterTicket();

            // The flag is false because the target is the SDK request object.
            new CopyValue().CopyTo(false, CopyMap, input, output);

            return output;
        }
    }
}
