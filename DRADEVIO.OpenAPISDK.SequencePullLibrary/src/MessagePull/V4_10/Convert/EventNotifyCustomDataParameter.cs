/*
 * Converts custom-data notifications. ToReqSdkIF copies a DevReqExtNotifyCustomData into a new
 * ReqNotifyCustomData, and ToResMessage copies a ResNotifyCustomData into a new
 * DevResExtNotifyCustomData. Each method builds a string table of member-name pairs and passes it
 * to CopyValue.CopyTo with a direction flag, the input and the output, then returns the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// NotifyCustomData構造体の変更
    /// </summary>
    class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }


        /// <summary>
        /// NotifyCustomData構造体の変更（XML適合から受渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(DevReqExtNotifyCustomData)</param>
        /// <returns>変更後構造体(ReqNotifyCustomData)</returns>
        public static ReqNotifyCustomData ToReqSdkIF(DevReqExtNotifyCustomData input)
        {
            // Five rows with the input type first: ApplicationRegistration, DeviceInformation,
            // Session, User and CustomValue. Each name is the same on both sides.
            string[,] map = { 
                { "DevReqExtNotifyCustomData.ApplicationRegistration", "ReqNotifyCustomData.ApplicationRegistration"},
                { "DevReqExtNotifyCustomData.DeviceInformation", "ReqNotifyCustomData.DeviceInformation"},
                { "DevReqExtNotifyCustomData.Session", "ReqNotifyCustomData.Session"},
                { "DevReqExtNotifyCustomData.User", "ReqNotifyCustomData.User"},
                { "DevReqExtNotifyCustomData.CustomValue", "ReqNotifyCustomData.CustomValue"}
                };
            ReqNotifyCustomData output = new ReqNotifyCustomData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// NotifyCustomData構造体の変更（受渡し用→XML適合）
        /// </summary>
        /// <param name="input">変更元構造体(ResNotifyCustomData)</param>
        /// <returns>変更後構造体(DevResExtNotifyCustomData)</returns>
        public static DevResExtNotifyCustomData ToResMessage(ResNotifyCustomData input)
        {
            // Only Result is paired. The output type, DevResExtNotifyCustomData, is named first,
            // and the input, ResNotifyCustomData, second.
            string[,] map = {
                { "DevResExtNotifyCustomData.Result", "ResNotifyCustomData.Result"}
                };
            DevResExtNotifyCustomData output = new DevResExtNotifyCustomData();
            CopyValue copyValue = new CopyValue();
            // true is used with this second-column input layout, the reverse of the false passed
            // in ToReqSdkIF.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
