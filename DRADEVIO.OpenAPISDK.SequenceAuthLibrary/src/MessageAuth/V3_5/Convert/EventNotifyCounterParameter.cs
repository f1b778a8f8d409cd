/*
 * Converts the notifyCounter event of the 3.5 protocol. ToReqSdkIF maps the device's
 * DevReqExtNotifyCounter onto ReqNotifyCounter, and ToResMessage maps the application's
 * ResNotifyCounter onto the DevResExtNotifyCounter reply. Each builds a table of same-named member
 * pairs and has CopyValue.CopyTo fill a new output object. The flag is true only for the
 * device-bound reply.
 */
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// notifyCounterイベントのパラメタ変換を行うクラス
    /// </summary>
    /// <seealso cref="DevReqExtNotifyCounter"/>
    /// <seealso cref="ReqNotifyCounter"/>
    /// <seealso cref="DevResExtNotifyCounter"/>
    /// <seealso cref="ResNotifyCounter"/>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// Private, so the class is used only through its two static converters.
        /// </summary>
        private EventNotifyCounterParameter() { }

        /// <summary>
        /// notifyCounter応答のメッセージデータをSDKからデバイスに変換する
        /// </summary>
        /// <param name="input">notifyCounter応答(App-Dev)のメッセージデータ</param>
        /// <returns>デバイス側のパラメタデータ</returns>
        public static DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            // new[,] infers its size from the rows, so no count needs updating when rows change.
            // Each row is {device-side name, SDK-side name}.
            var ResParameterTable = new[,]{
            { "DevResExtNotifyCounter.Result", "ResNotifyCounter.Result" },
            { "DevResExtNotifyCounter.User", "ResNotifyCounter.User" },
            { "DevResExtNotifyCounter.NotifyJobInfo", "ResNotifyCounter.NotifyJobInfo" }
            };

            var Output = new DevResExtNotifyCounter();
            // true, because DevResExtNotifyCounter is the first-column, device-side type being
            // produced.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

        /// <summary>
        /// notifyCounter要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">notifyCounter要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        public static ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // Twelve members are carried to the SDK, for example UnitSize to UnitSize and Counter
            // to Counter. User and NotifyJobInfo also appear in the reply table, so both
            // directions carry them.
            var ResParameterTable = new[,]{
            { "DevReqExtNotifyCounter.ApplicationRegistration", "ReqNotifyCounter.ApplicationRegistration" },
            { "DevReqExtNotifyCounter.DeviceInformation", "ReqNotifyCounter.DeviceInformation" },
            { "DevReqExtNotifyCounter.User", "ReqNotifyCounter.User" },
            { "DevReqExtNotifyCounter.NotifyCounterID", "ReqNotifyCounter.NotifyCounterID" },
            { "DevReqExtNotifyCounter.NotifyJobInfo", "ReqNotifyCounter.NotifyJobInfo" },
            { "DevReqExtNotifyCounter.UnitSize", "ReqNotifyCounter.UnitSize" },
            { "DevReqExtNotifyCounter.Track", "ReqNotifyCounter.Track" },
            { "DevReqExtNotifyCounter.AnyParameterList", "ReqNotifyCounter.AnyParameterList" },
            { "DevReqExtNotifyCounter.UserName", "ReqNotifyCounter.UserName" },
            { "DevReqExtNotifyCounter.FileName", "ReqNotifyCounter.FileName" },
            { "DevReqExtNotifyCounter.Counter", "ReqNotifyCounter.Counter" },
            { "DevReqExtNotifyCounter.Account", "ReqNotifyCounter.Account" }
            };

            ReqNotifyCounter Output = new ReqNotifyCounter();
            // false, because the output is the SDK-side ReqNotifyCounter.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }

    }
}
