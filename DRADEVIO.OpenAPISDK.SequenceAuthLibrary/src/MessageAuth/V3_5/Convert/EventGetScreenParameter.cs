/*
 * Converts the getScreen event of the 3.5 protocol. ToReqSdkIF copies a device request into
 * ReqGetScreen, and ToResMessage copies the application's ResGetScreen into the DevResExtGetScreen
 * reply. Each method declares which same-named members to carry in a two-column name table and
 * then delegates to CopyValue.CopyTo with a newly created output object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// getScreenイベントのパラメタ変換を行うクラス
    /// </summary>
    /// <seealso cref="DevReqExtGetScreen"/>
    /// <seealso cref="ReqGetScreen"/>
    /// <seealso cref="DevResExtGetScreen"/>
    /// <seealso cref="ResGetScreen"/>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Blocks instantiation of this static-only converter.
        /// </summary>
        private EventGetScreenParameter() { }

        /// <summary>
        /// getScreen要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">getScreen要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Four request members are paired, among them EventInfo. The declared [4, 2] must be
            // kept equal to the number of rows.
            string[,] ResParameterTable = new string[4, 2]{
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            ReqGetScreen Output = new ReqGetScreen();
            // false, because the output is the SDK-side ReqGetScreen.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;

        }

        /// <summary>
        ///  getScreen応答のメッセージデータをSDKからデバイスに変換する
        /// </summary>
        /// <param name="input">getScreen応答(App-Dev)のメッセージデータ</param>
        /// <returns>デバイス側のパラメタデータ</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Result, Screen and PreCheck are the only reply members named for the device.
            string[,] ResParameterTable = new string[3, 2]{
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"}
            };

            DevResExtGetScreen Output = new DevResExtGetScreen();
            // true, because the output is the device-side DevResExtGetScreen.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

    }
}
