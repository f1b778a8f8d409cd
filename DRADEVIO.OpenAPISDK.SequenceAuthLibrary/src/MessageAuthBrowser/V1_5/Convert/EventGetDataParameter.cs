/*
 * Converts GetData messages between the MessageAuthBrowser1_5Library device-message types and the
 * SequenceAuthLibrary SDK interface types, in both directions. Each static method builds a table
 * of member names and creates an empty target object. It passes the flag, table, source and target
 * to CopyValue.CopyTo, then returns the target. The class keeps no state, and each call makes its
 * own CopyValue, so calls share nothing.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// EventGetData要求パラメータ情報
    /// </summary>
    internal class EventGetDataParameter
    {

        /// <summary>
        /// The private constructor stops anyone from creating an instance, so the two static
        /// converters are the only entry points.
        /// </summary>
        private EventGetDataParameter()
        {
        }

        /// <summary>
        /// EventGetData要求パラメータ情報オブジェクトに変換します。
        /// </summary>
        /// <param name="input">EventGetData要求パラメータ情報</param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Each row pairs a device-message member (left) with the SDK member it corresponds to
            // (right), written as type name, dot, member name; here the left column names the
            // input's type.
            string[,] table = {
                            {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                            {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                            {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                            {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData output = 
                new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData();

            CopyValue copyValue = new CopyValue();
            // False goes with a table whose first column names the input type; ToResMessage passes
            // true, where the first column names the output type instead.
            copyValue.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// EventGetData応答パラメータ情報オブジェクトに変換します。
        /// </summary>
        /// <param name="input">EventGetData応答パラメータ情報オブジェクト</param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // The first column still names the device-message type, which in this direction is the
            // output, so column order stays fixed while the copy direction reverses.
            string[,] table = {
                            {"DevResExtGetData.Result","ResGetData.Result"},
                            {"DevResExtGetData.Type","ResGetData.Type"},
                            {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
            };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData output = 
                new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, table, input, output);
            return output;
        }
    }
}
