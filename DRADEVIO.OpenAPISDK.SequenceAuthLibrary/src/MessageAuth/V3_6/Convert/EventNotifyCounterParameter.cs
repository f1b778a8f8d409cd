/*
 * Converts the counter-notification event between version 3.6 message types and SDK interface
 * types. The incoming request is copied from message to SDK through a twelve-row path table. The
 * SDK response is copied back into a new message object through a three-row table. NotifyJobInfo
 * is named in both tables, so job entries travel in each direction.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Event通知のカウンタ情報変換　クラス
    /// (SDKIF→メッセージ、メッセージ→SDKIF両方向の変換で使用する場合)
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        private EventNotifyCounterParameter()
        {
        }

        /// <summary>
        /// The response returns Result, User and NotifyJobInfo to the message; the flag is true
        /// because the target is the message object.
        /// </summary>
        public static DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            string[,] CopyMap =
            {
                {"DevResExtNotifyCounter.Result","ResNotifyCounter.Result"},
                {"DevResExtNotifyCounter.User","ResNotifyCounter.User"},
                {"DevResExtNotifyCounter.NotifyJobInfo","ResNotifyCounter.NotifyJobInfo"}
            };

            DevResExtNotifyCounter output = new DevResExtNotifyCounter(); // Messageのクラス宣言

            new CopyValue().CopyTo(true, CopyMap, input, output);

            return output;
        }

        public static ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // Paths are plain strings that the compiler does not check, so any member added to or
            // renamed in either type needs a matching row here.
            string[,] CopyMap =
            {
                {"DevReqExtNotifyCounter.ApplicationRegistration","ReqNotifyCounter.ApplicationRegistration"},
                {"DevReqExtNotifyCounter.DeviceInformation","ReqNotifyCounter.DeviceInformation"},
                {"DevReqExtNotifyCounter.User","ReqNotifyCounter.User"},
                {"DevReqExtNotifyCounter.NotifyCounterID","ReqNotifyCounter.NotifyCounterID"},
                {"DevReqExtNotifyCounter.NotifyJobInfo","ReqNotifyCounter.NotifyJobInfo"},
                {"DevReqExtNotifyCounter.UnitSize","ReqNotifyCounter.UnitSize"},
                {"DevReqExtNotifyCounter.Track","ReqNotifyCounter.Track"},
                {"DevReqExtNotifyCounter.AnyParameterList","ReqNotifyCounter.AnyParameterList"},
                {"DevReqExtNotifyCounter.UserName","ReqNotifyCounter.UserName"},
                {"DevReqExtNotifyCounter.FileName","ReqNotifyCounter.FileName"},
                {"DevReqExtNotifyCounter.Counter","ReqNotifyCounter.Counter"},
                {"DevReqExtNotifyCounter.Account","ReqNotifyCounter.Account"}
            };

            ReqNotifyCounter output = new ReqNotifyCounter();

            // The flag is false because the target is the SDK request object.
            new CopyValue().CopyTo(false, CopyMap, input, output); 

            return output;
        }
    }
}
