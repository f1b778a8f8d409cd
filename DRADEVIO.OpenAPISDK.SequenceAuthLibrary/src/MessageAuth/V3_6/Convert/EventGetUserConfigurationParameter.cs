/*
 * Converts the get-user-configuration event for the 3.6 message library. ToReqSdkIF maps a
 * received device request onto a new SDK request, and ToResMessage maps the SDK response onto a
 * new device response to be sent. Each static method builds its own name table, an empty target
 * object and a CopyValue, calls CopyTo with the table, the input and the target, and returns the
 * target. False is passed first when producing the SDK request and true when producing the device
 * response, and the methods share no state.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerDevReqExtGetUserConfiguration = DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetUserConfigurationNS.DevReqExtGetUserConfiguration;
using ContainerDevResExtGetUserConfiguration = DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration;
using ContainerReqGetUserConfiguration = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration;
using ContainerResGetUserConfiguration = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS.ResGetUserConfiguration;

    /// <summary>
    /// EventGetUserConfiguration
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {
        /// <summary>
    /// EventGetUserConfigurationParameterデフォルトコンストラクタ
    /// </summary>
        private EventGetUserConfigurationParameter()
        {
            // Private, so the class cannot be instantiated from outside and is used only through
            // its static methods.
            return;
        }

        /// <summary>
    /// SDKIFからDevReqExtGetUserConfiguration要求受信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerReqGetUserConfiguration ToReqSdkIF(ContainerDevReqExtGetUserConfiguration input)
        {
            // The first column holds DevReqExtGetUserConfiguration names and the second the
            // matching ReqGetUserConfiguration names; ApplicationRegistration, DeviceInformation,
            // User and Track are the four rows.
            var parameterTable = new string[,]     {   { "DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration" }
                                                      , { "DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation" }
                                                      , { "DevReqExtGetUserConfiguration.User", "ReqGetUserConfiguration.User" }
                                                      , { "DevReqExtGetUserConfiguration.Track", "ReqGetUserConfiguration.Track" } };

            var output = new ContainerReqGetUserConfiguration();
            var copy = new CopyValue();
            // False selects the inbound direction into the SDK request.
            copy.CopyTo(false, parameterTable, input, output);

            return output;

        }

        /// <summary>
    /// SDKIFからDevResExtGetUserConfiguration応答送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのレスポンスパラメーター</param>
    /// <returns>パラメータ</returns>
        public static ContainerDevResExtGetUserConfiguration ToResMessage(ContainerResGetUserConfiguration input)
        {
            // The response rows are Result, DefaultApplicationInfo and MyPanelInfo.
            var parameterTable = new string[,]     {   { "DevResExtGetUserConfiguration.Result", "ResGetUserConfiguration.Result" }
                                                      , { "DevResExtGetUserConfiguration.DefaultApplicationInfo", "ResGetUserConfiguration.DefaultApplicationInfo" }
                                                      , { "DevResExtGetUserConfiguration.MyPanelInfo", "ResGetUserConfiguration.MyPanelInfo" } };

            var output = new ContainerDevResExtGetUserConfiguration();
            var copy = new CopyValue();
            // True selects the outbound direction into the device response.
            copy.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
