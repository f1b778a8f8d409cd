/*
 * Converts GetUserConfiguration data between the message-library Dev types and the
 * sequence-library types. Each static method fills a new target object through CopyValue.CopyTo,
 * using a two-column table of matching "Type.Property" paths. The request table carries four
 * properties and the response table three.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// Messageパラメーターへの変換クラス（GetUserConfigurationの部分）
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {
        /// <summary>
        /// 引数すべてのパラメーターが null の場合は、インスタンスを作成できません。
        /// </summary>
        private EventGetUserConfigurationParameter()
        {
        }

        /// <summary>
        /// Req→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Req</param>
        /// <exception cref="SDKLibraryNullReferenceException">Req を指定していません。</exception>
        public static ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input)
        {
            // Beside the common ApplicationRegistration, DeviceInformation and User rows, this
            // request also carries Track. A property with no row here is not copied to
            // ReqGetUserConfiguration.
            string[,] lstProp =
            {
                {"DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration"},
                {"DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation"},
                {"DevReqExtGetUserConfiguration.User","ReqGetUserConfiguration.User"},
                {"DevReqExtGetUserConfiguration.Track","ReqGetUserConfiguration.Track"}
            };

            // A new target is built on every call, and the input serves only as the copy source.
            var ret = new ReqGetUserConfiguration();
            var cv = new CopyValue();
            // Passes false, as the request conversions in the other Event converters here do; the
            // response conversions pass true.
            cv.CopyTo(false, lstProp, input, ret);

            return ret;
        }

        /// <summary>
        /// Res→SDK：パラメーター変換
        /// </summary>
        /// <param name="input">Res</param>
        public static DevResExtGetUserConfiguration ToResMessage(ResGetUserConfiguration input)
        {
            // As in the other response tables, the Dev-side name heads each row although
            // DevResExtGetUserConfiguration is the type being produced.
            string[,] lstProp =
            {
                {"DevResExtGetUserConfiguration.Result","ResGetUserConfiguration.Result"},
                {"DevResExtGetUserConfiguration.DefaultApplicationInfo","ResGetUserConfiguration.DefaultApplicationInfo"},
                {"DevResExtGetUserConfiguration.MyPanelInfo","ResGetUserConfiguration.MyPanelInfo"}
            };

            var ret = new DevResExtGetUserConfiguration();
            var cv = new CopyValue();
            // Only Result, DefaultApplicationInfo and MyPanelInfo are named in the table; any
            // other property of the input is left out of the device response.
            cv.CopyTo(true, lstProp, input, ret);
            return ret;
        }
    }
}
