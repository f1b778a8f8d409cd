/*
 * Converts GetAccountMap messages between the MessageAuthBrowser3_5Library device-message types
 * and the SequenceAuthLibrary SDK interface types, in both directions. Each static method builds a
 * table of member-name pairs and creates an empty target object. It calls CopyValue.CopyTo with a
 * direction flag, the table, the source and the target, then returns the target. The class keeps
 * no state, and each call makes its own CopyValue.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// EventGetAccountMap要求パラメータ情報
    /// </summary>
    internal class EventGetAccountMapParameter
    {

        /// <summary>
        /// The private constructor stops anyone from creating an instance, leaving the static
        /// converters as the only entry points.
        /// </summary>
        private EventGetAccountMapParameter()
        {
        }

        /// <summary>
        /// EventGetAccountMap要求パラメータ情報オブジェクトに変換します。
        /// </summary>
        /// <param name="input">EventGetAccountMap要求パラメータ情報</param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetAccountMapNS.DevReqExtGetAccountMap input)
        {
            // Five rows map the request's members; the left column names members of the input type
            // DevReqExtGetAccountMap and the right column names members of ReqGetAccountMap, each
            // as type name, dot, member name.
            string[,] table = {
                          {"DevReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
                          {"DevReqExtGetAccountMap.DeviceInformation","ReqGetAccountMap.DeviceInformation"},
                          {"DevReqExtGetAccountMap.User","ReqGetAccountMap.User"},
                          {"DevReqExtGetAccountMap.AccountMapType","ReqGetAccountMap.AccountMapType"},
                          {"DevReqExtGetAccountMap.FaxMapRequest","ReqGetAccountMap.FaxMapRequest"}
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap output =
                new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap();

            CopyValue copyValue = new CopyValue();

            // False matches this table, whose first column names the input's type; the response
            // converter below passes true because its first column names the output's type.
            copyValue.CopyTo(false, table, input, output);

            return output;
        }

        /// <summary>
        /// EventGetAccountMap応答パラメータ情報オブジェクトに変換します。
        /// </summary>
        /// <param name="input">EventGetAccountMap応答パラメータ情報オブジェクト</param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS.ResGetAccountMap input)
        {
            // Three rows map the response; AccountMapType appears in both request and response
            // tables. The left column is again the device-message type, which here is the output.
            string[,] table = {
                            {"DevResExtGetAccountMap.Result","ResGetAccountMap.Result"},
                            {"DevResExtGetAccountMap.AccountMapType","ResGetAccountMap.AccountMapType"},
                            {"DevResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}
            };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap output = 
                new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();

            CopyValue copyValue = new CopyValue();

            // True marks that the table's first column names the output type
            // DevResExtGetAccountMap rather than the input ResGetAccountMap.
            copyValue.CopyTo(true, table, input, output);

            return output;
        }
    }
}
