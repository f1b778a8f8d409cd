/*
 * Converts connection messages. ToReqSdkIF turns a DevReqExtConnect into a ReqConnect, and
 * ToResMessage turns a ResConnect into a DevResExtConnect. Each builds a name-pair table and a new
 * output object and hands both, with the input, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// Connect構造体の変更
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Connect構造体の変更（XML適合用から受渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(DevReqExtConnect)</param>
        /// <returns>Connect構造体の変更（XML適合用から受渡し用）</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Only ApplicationRegistration, DeviceInformation and Langcode are paired. Each row
            // has the input type's name first and the output type's name second.
            string[,] map = {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                };
            ReqConnect output = new ReqConnect();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// Connect構造体の変更（受渡し用からXML適合用）
        /// </summary>
        /// <param name="input">変更元構造体(ResConnect)</param>
        /// <returns>Connect構造体の変更（受渡し用からXML適合用）</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // The columns keep the DevResExt type first, here the output, and the ResConnect input
            // second, for Result and Session.
            string[,] map = { 
                { "DevResExtConnect.Result", "ResConnect.Result"},
                { "DevResExtConnect.Session", "ResConnect.Session"}
                };
            DevResExtConnect output = new DevResExtConnect();
            CopyValue copyValue = new CopyValue();
            // true pairs with the reversed column layout, unlike the false passed by ToReqSdkIF
            // above.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
