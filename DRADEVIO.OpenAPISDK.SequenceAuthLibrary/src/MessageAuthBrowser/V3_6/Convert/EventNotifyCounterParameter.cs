/*
 * Converts the counter-notification exchange for this message library in both directions.
 * ToReqSdkIF turns an incoming DevReqExtNotifyCounter into the SDK's ReqNotifyCounter.
 * ToResMessage turns the SDK's ResNotifyCounter into the outgoing DevResExtNotifyCounter. Each
 * method builds a path table, creates an empty target and lets CopyValue.CopyTo copy the listed
 * members. The private constructor keeps the class static-only.
 */
using System;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 事象パラメータ
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private EventNotifyCounterParameter()
        {
        }

        /// <summary>
        /// DevResExtNotifyCounterに変換
        /// </summary>
        /// <param name="input">ResNotifyCounter</param>
        /// <returns>DevResExtNotifyCounter</returns>
        public static MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter
            ToResMessage(SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter input)
        {
            // Three response members are copied: Result, User and NotifyJobInfo. The message path
            // comes first and the SDK path second.
            string[,] paramTable = new string[,] {
                {"DevResExtNotifyCounter.Result","ResNotifyCounter.Result"},
                {"DevResExtNotifyCounter.User","ResNotifyCounter.User"},
                {"DevResExtNotifyCounter.NotifyJobInfo","ResNotifyCounter.NotifyJobInfo"}
            };

            // The message object starts new, so anything CopyTo does not set keeps its constructor
            // default.
            MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter output
                = new MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();

            // true, since the input is the SDK-side response.
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }

        /// <summary>
        /// ReqNotifyCounterに変換
        /// </summary>
        /// <param name="input">DevReqExtNotifyCounter</param>
        /// <returns>ReqNotifyCounter</returns>
        public static ReqNotifyCounter
            ToReqSdkIF(MessageAuthBrowser3_6Library.IF.DevReqExtNotifyCounterNS.DevReqExtNotifyCounter input)
        {
            // Twelve request members map one to one under identical property names. To add a
            // field, put in a row with the message path first and the SDK path second.
            string[,] paramTable = new string[,] {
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

            // The SDK request starts empty and holds only what CopyTo writes.
            ReqNotifyCounter output = new ReqNotifyCounter();

            // false, since the input is the message-side request.
            new CopyValue().CopyTo(false, paramTable, input, output);

            // The filled SDK request is handed back to the caller.
            return output;
        }
    }
}
