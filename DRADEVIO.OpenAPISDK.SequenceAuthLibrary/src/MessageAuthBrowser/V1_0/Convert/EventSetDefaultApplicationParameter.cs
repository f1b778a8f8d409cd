/*
 * Converts the set-default-application request from the device-side message type to the SDK
 * request type, and the SDK response back to the device-side response type. Both methods pair
 * property names in a two-column string table, create an empty target object, and pass table,
 * source and target to CopyValue.CopyTo. The methods differ only in the table rows and the boolean
 * first argument. With only static methods and a private constructor, no instance can be created
 * from outside the class.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// SetDefaultApplicationパラメータブリッジ
    /// </summary>
    class EventSetDefaultApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventSetDefaultApplicationParameter()
        {
        }

        /// <summary>
        /// SdkIF用メッセージ(要求)
        /// </summary>
        /// <param name="input">VBIF用メッセージ</param>
        /// <returns>SdkIF用メッセージ(要求)</returns>
        public static ReqSetDefaultApplication ToReqSdkIF(DevReqExtSetDefaultApplication input) 
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            String[,] settings = 
            {
                {"DevReqExtSetDefaultApplication.ApplicationRegistration","ReqSetDefaultApplication.ApplicationRegistration"},
                {"DevReqExtSetDefaultApplication.DeviceInformation","ReqSetDefaultApplication.DeviceInformation"},
                {"DevReqExtSetDefaultApplication.User","ReqSetDefaultApplication.User"},
                {"DevReqExtSetDefaultApplication.DefaultApplicationInfo","ReqSetDefaultApplication.DefaultApplicationInfo"},
                {"DevReqExtSetDefaultApplication.Track","ReqSetDefaultApplication.Track"},
                {"DevReqExtSetDefaultApplication.Langcode","ReqSetDefaultApplication.Langcode"}
            };

            // output（SdkIF用メッセージ）オブジェクトを作成
            ReqSetDefaultApplication output = new ReqSetDefaultApplication();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // Six rows are mapped, including track and language code, and the flag is false, the
            // value the other request converters pass for the device-to-SDK direction.
            cp.CopyTo(false, settings, input, output);

            return output;
        }
        
        /// <summary>
        /// VBIF用メッセージ(応答)
        /// </summary>
        /// <param name="input">SdkIF用メッセージ(応答)</param>
        /// <returns>VBIF用メッセージ(応答)</returns>
        public static DevResExtSetDefaultApplication ToResMessage(ResSetDefaultApplication input) 
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            String[,] settings = 
            {
                {"DevResExtSetDefaultApplication.Result","ResSetDefaultApplication.Result"},
                {"DevResExtSetDefaultApplication.Message","ResSetDefaultApplication.Message"}
            };

            // output（VBIF用メッセージ）オブジェクトを作成
            DevResExtSetDefaultApplication output = new DevResExtSetDefaultApplication();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // The response table maps only result and message, with the device-side name first as
            // in the request table. The flag is true for this SDK-to-device direction.
            cp.CopyTo(true, settings, input, output);

            return output;
        }
    }
}
