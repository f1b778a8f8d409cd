/*
 * Converts control-data messages. ToReqSdkIF builds a ReqGetControlData from a
 * DevReqExtGetControlData, and ToResMessage builds a DevResExtGetControlData from a
 * ResGetControlData. In both methods a string map of member-name pairs, a direction flag, the
 * input and a newly constructed output go to CopyValue.CopyTo, and the filled output is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// GetControlData構造体の変更
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// GetControlData構造体の変更（XML適合型から外部API用受け渡し用）
        /// </summary>
        /// <param name="input">変更元構造体（DevReqExtGetControlData）へ指定</param>
        /// <returns>変更後構造体(ReqGetControlData）</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows with the input type first: ApplicationRegistration, DeviceInformation,
            // Session, User, ObtainCondition and Langcode. Each name is the same on both sides.
            string[,] map = { 
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                { "DevReqExtGetControlData.User", "ReqGetControlData.User"},
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
                };
            ReqGetControlData output = new ReqGetControlData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// GetControlData構造体の変更（外部API用受け渡し用→XML適合型）
        /// </summary>
        /// <param name="input">変更元構造体(ResGetControlData)</param>
        /// <returns>変更後構造体(DevResExtGetControlData)</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Result and SelectionData are paired, with the DevResExt output type in the first
            // column and the ResGetControlData input in the second.
            string[,] map = { 
                { "DevResExtGetControlData.Result", "ResGetControlData.Result"},
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
                };
            DevResExtGetControlData output = new DevResExtGetControlData();
            CopyValue copyValue = new CopyValue();
            // true goes with this second-column input layout, unlike the false passed in
            // ToReqSdkIF.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
