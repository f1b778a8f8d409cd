/*
 * Converts the authenticate event of the 3.5 protocol. ToReqSdkIF turns the device's
 * DevReqExtAuthenticate into ReqAuthenticate for the SDK. ToResMessage turns the application's
 * ResAuthenticate into DevResExtAuthenticate for the device. Each direction defines a string table
 * whose rows pair a message-side member name with the SDK-side member of the same name. It then
 * creates an empty output and lets CopyValue.CopyTo fill it, with a flag that is false toward the
 * SDK and true toward the device.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// authenticateイベントのパラメタ変換を行うクラス
    /// </summary>
    /// <seealso cref="DevReqExtAuthenticate"/>
    /// <seealso cref="ReqAuthenticate"/>
    /// <seealso cref="DevResExtAuthenticate"/>
    /// <seealso cref="ResAuthenticate"/>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Prevents instances, since both converters are static.
        /// </summary>
        private EventAuthenticateParameter() { }

        /// <summary>
        /// authenticate要求のメッセージデータをデバイスからSDKに変換する
        /// </summary>
        /// <param name="input">authenticate要求(Dev-App)のメッセージデータ</param>
        /// <returns>SDK側のパラメタデータ</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Twelve request members are paired, including User, Session, CustomAuthValue and
            // AnyParameterList. Names such as theSignedForm are written exactly as they appear on
            // both types. The declared [12, 2] must equal the number of rows, so adding a member
            // means changing 12 as well.
            string[,] ResParameterTable = new string[12, 2]{
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.Langcode","ReqAuthenticate.Langcode"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.CustomValue","ReqAuthenticate.CustomValue"},
                {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
                {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
                {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.Screen","ReqAuthenticate.Screen"}
            };

            ReqAuthenticate Output = new ReqAuthenticate();
            // false, because the output is the SDK-side ReqAuthenticate named in the second
            // column.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }

        /// <summary>
        /// authenticate応答のメッセージデータをSDKからデバイスに変換する
        /// </summary>
        /// <param name="input">authenticate応答(App-Dev)のメッセージデータ</param>
        /// <returns>デバイス側のパラメタデータ</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Eight reply members are paired. User and AnyParameterList appear in both this table
            // and the request table, so both directions carry them. Changing the row count also
            // means changing the declared 8.
            string[,] ResParameterTable = new string[8, 2]{
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.ParameterReset","ResAuthenticate.ParameterReset"},
                {"DevResExtAuthenticate.AuthenticationState","ResAuthenticate.AuthenticationState"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.AnyParameterList","ResAuthenticate.AnyParameterList"}
            };

            DevResExtAuthenticate Output = new DevResExtAuthenticate();
            // true, because DevResExtAuthenticate, the first-column type, is the output.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }
    }
}
