/*
 * Converts the getData event of the 3.5 protocol between device messages and SDK parameter
 * objects. ToReqSdkIF handles the device's DevReqExtGetData request, and ToResMessage builds the
 * DevResExtGetData reply from the application's ResGetData. In both, a fixed table of dotted
 * member names, with the message type in the first column and the SDK type in the second, is
 * passed to CopyValue.CopyTo. The output is a fresh object and the flag depends on the direction.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// getDataイベントのパラメタ変換を行うクラス
    /// </summary>
    /// <seealso cref="DevReqExtGetData"/>
    /// <seealso cref="ReqGetData"/>
    /// <seealso cref="DevResExtGetData"/>
    /// <seealso cref="ResGetData"/>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Private, so only the static conversions are reachable.
        /// </summary>
        private EventGetDataParameter() { }

        /// <summary>
        /// getData要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">getData要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six rows, such as ObtainCondition on DevReqExtGetData paired with ObtainCondition on
            // ReqGetData. The declared [6, 2] must match the initializer row count or the code
            // does not compile.
            string[,] ResParameterTable = new string[6, 2]{
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            ReqGetData Output = new ReqGetData();
            // false, because the output is the SDK-side type.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }

        /// <summary>
        ///  getData応答のメッセージデータをSDKからデバイスに変換する
        /// </summary>
        /// <param name="input">getData応答(App-Dev)のメッセージデータ</param>
        /// <returns>デバイス側のパラメタデータ</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Seven reply members are paired, from Result through ReturnScreen. Each keeps its
            // name on both sides. The declared [7, 2] has to change with the row count.
            string[,] ResParameterTable = new string[7, 2]{
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"}
            };

            DevResExtGetData Output = new DevResExtGetData();
            // true, because the output is the device-side message type.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }
    }
}
