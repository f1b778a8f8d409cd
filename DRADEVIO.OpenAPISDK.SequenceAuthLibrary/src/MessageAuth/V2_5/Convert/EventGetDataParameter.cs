/*
 * Converts the getData event of the 2.5 protocol. ToReqSdkIF copies the device's DevReqExtGetData
 * into ReqGetData, and ToResMessage copies the application's ResGetData into DevResExtGetData.
 * Each method declares a table pairing dotted member names that differ only in their type prefix,
 * then hands it to CopyValue.CopyTo together with the input and a newly created output.
 */
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// getDataイベントのパラメタ変換を行うクラス
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated and is used only through its static
        /// methods.
        /// </summary>
        private EventGetDataParameter() { }

        /// <summary>
        /// getData要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">getData要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        /// <seealso cref="DevReqExtGetData"/>
        /// <seealso cref="ReqGetData"/>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // The implicitly typed new[,] takes its size from the rows themselves, so rows can be
            // added or removed without changing a declared count. Each row still needs exactly two
            // strings.
            var ResParameterTable = new[,]{
            { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
            { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
            { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
            { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
            { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
            { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            var Output = new ReqGetData();
            // false, because the output is the SDK-side ReqGetData from the second column.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }

        /// <summary>
        /// getData応答のメッセージデータをSDKからデバイスに変換する
        /// </summary>
        /// <param name="input">getData応答(App-Dev)のメッセージデータ</param>
        /// <returns>デバイス側のパラメタデータ</returns>
        /// <seealso cref="DevResExtGetData"/>
        /// <seealso cref="ResGetData"/>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Seven rows; for example ControlList on ResGetData is copied to ControlList on
            // DevResExtGetData. Members not listed are not named in this table.
            var ResParameterTable = new[,]{
            { "DevResExtGetData.Result", "ResGetData.Result" },
            { "DevResExtGetData.Type", "ResGetData.Type" },
            { "DevResExtGetData.Message", "ResGetData.Message" },
            { "DevResExtGetData.ControlList", "ResGetData.ControlList" },
            { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
            { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
            { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" }
            };

            var Output = new DevResExtGetData();
            // true, because the output is the device-side DevResExtGetData from the first column.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

    }

}
