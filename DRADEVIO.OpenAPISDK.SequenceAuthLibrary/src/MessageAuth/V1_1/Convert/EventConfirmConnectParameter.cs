/*
 * Converts confirm-connect messages between the MessageAuth1_1Library types and this library's IF
 * types. The constructor builds one table of member-path pairs for each direction and stores it on
 * the instance. ToResMessage fills a new MessageAuth1_1Library response from an IF response, and
 * ToReqSdkIF fills a new IF request from a MessageAuth1_1Library request. Both methods hand the
 * copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    class EventConfirmConnectParameter
    {
        /// <summary>
        /// Each row pairs a DevReqExtConfirmConnect member path with a ReqConfirmConnect path. In
        /// both tables the MessageAuth1_1Library name is in the first column.
        /// </summary>
        string[,] ReqParameterTable;
        string[,] ResParameterTable;

        public EventConfirmConnectParameter()
        {
            ReqParameterTable = new string[,]
            {
                {"DevReqExtConfirmConnect.ApplicationRegistration","ReqConfirmConnect.ApplicationRegistration"},
                { "DevReqExtConfirmConnect.DeviceInformation","ReqConfirmConnect.DeviceInformation"},
            };
            ResParameterTable = new string[,]
            {
                { "DevResExtConfirmConnect.Result","ResConfirmConnect.Result" }
            };
        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public MessageAuth1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS.ResConfirmConnect input)
        {
            MessageAuth1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect resMessage = new MessageAuth1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();

            CopyValue value = new CopyValue();
            // The flag is true here, where the output is the MessageAuth1_1Library type. It is
            // false in ToReqSdkIF, where that type is the input. The table columns keep the same
            // order in both calls.
            value.CopyTo(true, this.ResParameterTable, input, resMessage);

            return resMessage;
        }

        /// <summary>
        /// AuthLibraryレイヤの情報を、IFレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtConfirmConnectNS.DevReqExtConfirmConnect input)
        {
            SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect reqSdk = new SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect();

            CopyValue value = new CopyValue();
            value.CopyTo(false, this.ReqParameterTable, input, reqSdk);

            return reqSdk;
        }
    }
}
