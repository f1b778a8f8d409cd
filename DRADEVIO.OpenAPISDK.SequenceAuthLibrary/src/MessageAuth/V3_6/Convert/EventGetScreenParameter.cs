/*
 * Converts the getScreen event of the 3.6 protocol. ToReqSdkIF copies the device's
 * DevReqExtGetScreen into ReqGetScreen, and ToResMessage copies the application's ResGetScreen
 * into DevResExtGetScreen for the device. Each pairs same-named members in a two-column table and
 * passes it with a new output to CopyValue.CopyTo. The flag is false toward the SDK and true
 * toward the device.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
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
        /// Prevents instances, since both methods are static.
        /// </summary>
        private EventGetScreenParameter() { }

        /// <summary>
        /// getScreen要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">getScreen要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Four rows, such as DeviceInformation paired with DeviceInformation. The declared [4,
            // 2] must equal the row count for the initializer to compile.
            string[,] ResParameterTable = new string[4, 2]{
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            ReqGetScreen Output = new ReqGetScreen();
            // false, because the output is the SDK-side ReqGetScreen named in the second column.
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
            // Three reply members, Result, Screen and PreCheck, are paired by name. Changing them
            // also means changing the declared 3.
            string[,] ResParameterTable = new string[3, 2]{
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"}
            };

            DevResExtGetScreen Output = new DevResExtGetScreen();
            // true, because the output is the device-side message type named in the first column.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

    }
}
