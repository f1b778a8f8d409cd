/*
 * Converts the counter-notification exchange for this message library in both directions.
 * ToReqSdkIF turns an incoming DevReqExtNotifyCounter into the SDK's ReqNotifyCounter.
 * ToResMessage turns the SDK's ResNotifyCounter into the outgoing DevResExtNotifyCounter. Each
 * method builds a path table, creates an empty target and hands both to CopyValue.CopyTo. The
 * private constructor keeps the class static-only.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// In/Out正規化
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
        public static MessageAuthBrowser1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter
            ToResMessage(SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter input)
        {
            // The response carries three members: Result, User and NotifyJobInfo. Each row lists
            // the message path first and the SDK path second.
            string[,] paramTable = new string[,] {
                {"DevResExtNotifyCounter.Result","ResNotifyCounter.Result"},
                {"DevResExtNotifyCounter.User","ResNotifyCounter.User"},
                {"DevResExtNotifyCounter.NotifyJobInfo","ResNotifyCounter.NotifyJobInfo"}
            };
            MessageAuthBrowser1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter output
                = new MessageAuthBrowser1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();

            // true is used because the input is the SDK-side ResNotifyCounter.
            new CopyValue().CopyTo(true, paramTable, input, output);
            // Members not listed in the table are left as the new DevResExtNotifyCounter
            // constructor set them.
            return output;
        }

        /// <summary>
        /// ReqNotifyCounterに変換
        /// </summary>
        /// <param name="input">DevReqExtNotifyCounter</param>
        /// <returns>ReqNotifyCounter</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter
            ToReqSdkIF(MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS.DevReqExtNotifyCounter input)
        {
            // The request maps twelve members one to one under the same property names. To carry a
            // new field, add a row with the message path first and the SDK path second.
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

            // The SDK request starts empty and receives only what CopyTo writes.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter();

            // false is used because here the input is the message-side type.
            new CopyValue().CopyTo(false, paramTable, input, output);

            return output;
        }
    }
}
