/*
 * Converts get-screen messages. ToReqSdkIF copies a DevReqExtGetScreen into a new ReqGetScreen,
 * and ToResMessage copies a ResGetScreen into a new DevResExtGetScreen. Both methods drive the
 * copy through CopyValue.CopyTo with a table of member-name pairs and a direction flag, and share
 * no state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// GetScreen構造体の変更
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// GetScreen構造体の変更（XML適合型から外部API受渡し用）
        /// </summary>
        /// <param name="input">変更元構造体（DevReqExtGetScreen）へ指定</param>
        /// <returns>変更後構造体（ReqGetScreen）</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows with the input type first: ApplicationRegistration, DeviceInformation,
            // Session, User, EventInfo and Langcode. Each member name is the same on both sides.
            string[,] map = { 
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                };
            ReqGetScreen output = new ReqGetScreen();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// GetScreen構造体の変更（受渡し用→XML適合）
        /// </summary>
        /// <param name="input">変更元構造体(ResGetScreen)</param>
        /// <returns>変更後構造体(DevResExtGetSCreen)</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Result, Screen, PreCheck and LoginFromAuthDevice are paired. The DevResExtGetScreen
            // output is in the first column and the ResGetScreen input in the second.
            string[,] map = { 
                { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
                { "DevResExtGetScreen.LoginFromAuthDevice", "ResGetScreen.LoginFromAuthDevice"}
                };
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue copyValue = new CopyValue();
            // true is passed because, in this map, the source type is the second column.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
